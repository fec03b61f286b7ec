/*
 * Pairs a host wrapper with the group of smart details inserted into that host, so callers can
 * pass both as one value; the constructor stores both references without any null checks.
 */
using SolneDex.Common.Exceptions;
using SolneDex.ElementExtentions.StorageClasses;

namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class SmartDetailHostAndInsertedSmartDetailByConfig
    {
        public SmartDetailHost SmartDetailHost;
        public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;
        public SmartDetailHostAndInsertedSmartDetailByConfig(SmartDetailHost smartDetailHost, InsertedSmartDetailsByConfig insertedSmartDetailsByConfig)
        {
            this.SmartDetailHost = smartDetailHost;
            this.InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
        }
    }
}
