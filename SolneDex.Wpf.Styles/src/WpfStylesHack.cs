namespace SolneDex.Wpf.Styles
{
    /// <summary>
    /// A class responsible for initiating a startup process to ensure that the styles would be loaded.
    /// </summary>
    public class WpfStylesHack
    {
        /// <summary>
        /// A public parameterless constructor.
        /// </summary>
        public WpfStylesHack()
        {

        }

        /// <summary>
        /// A method used to activate the style hack.
        /// </summary>
        public static void Load()
        {
            // Creating an instance makes the runtime load this assembly, so its styles are
            // available before any window uses them.
            new WpfStylesHack();
        }
    }
}
