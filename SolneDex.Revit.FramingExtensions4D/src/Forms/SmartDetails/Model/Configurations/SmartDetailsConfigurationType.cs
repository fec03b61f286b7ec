/*
 * Lists the kinds of smart details configuration; Details is the only kind.
 */
namespace SolneDex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    public enum SmartDetailsConfigurationType
    {
        Details,
    }
}
