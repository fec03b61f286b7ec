/*
 * Declares a public class with only an empty constructor, holding no state.
 */
namespace SolneDex.Wpf.Extensions
{
    public class WpfStylesHack
    {
        public WpfStylesHack()
        {
        }
    }
}
