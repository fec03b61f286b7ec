/*
 * Holds one CNC command entry with its code, offset from start or end, length and tolerance, and
 * raises a change notification named after each property whenever its setter runs.
 */
using Autodesk.Revit.DB;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SolneDex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;

        private double commandLength;

        private double dimensionFromStartEnd;

        private double commandTolerance;

        /// <summary>
        /// Starts empty rather than null, so an instance built with the parameterless constructor
        /// still has a usable code string.
        /// </summary>
        private string commandCode = "";

        public CncCommandInfo()
        {
        }

        /// <summary>
        /// Arguments come in a different order from the fields: the offset comes before the length.
        /// </summary>
        public CncCommandInfo(
            CncCommand command,
            string commandCode,
            double dimensionFromStartEnd,
            double commandLength,
            double commandTolerance)
        {
            // Assigning fields directly skips OnPropertyChanged, so construction raises no
            // notifications.
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }


        /// <summary>
        /// Each setter notifies on every assignment, including when the value is unchanged.
        /// </summary>
        public CncCommand Command { get => command; set { command = value; OnPropertyChanged(); } }
        public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(); } }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(); } }
        public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(); } }
        public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name; for example, setting
        /// CommandLength sends "CommandLength". With no subscribers, nothing is invoked.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
