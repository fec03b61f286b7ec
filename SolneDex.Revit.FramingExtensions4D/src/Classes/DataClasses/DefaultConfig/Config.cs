namespace SolneDex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public static class Config
    {
        /// <summary>
        /// The kind of a framing configuration; NONE stands for no configuration.
        /// </summary>
        public enum ConfigurationType
        {
            NONE,
        }
    }
}
