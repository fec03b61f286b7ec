/*
 * Maps each message dialog icon value to a control template fetched by resource key from the
 * shared resources. The templates are looked up once per provider instance as fields are
 * initialized, and Get only picks among them with a switch.
 */
using SolneDex.Wpf.Controls;
using System.Windows.Controls;

namespace SolneDex.CommonControls.UI.DialogService
{
    public class MessageDialogIconTemplateProvider
    {
        /// <summary>
        /// None reuses the info key and Exclamation reuses the warning key, so those pairs look the
        /// same. Because of the `as` cast, a field is null whenever the lookup returns anything but
        /// a ControlTemplate.
        /// </summary>
        private ControlTemplate _noneTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _informationTemplate = SharedResources.GetResource("Icon_Info") as ControlTemplate;
        private ControlTemplate _successTemplate = SharedResources.GetResource("Icon_Success") as ControlTemplate;
        private ControlTemplate _warningTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;
        private ControlTemplate _errorTemplate = SharedResources.GetResource("Icon_Error") as ControlTemplate;
        private ControlTemplate _questionTemplate = SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;
        private ControlTemplate _exclamationTemplate = SharedResources.GetResource("Icon_Warning") as ControlTemplate;

        public ControlTemplate Get(MessageDialogIcon icon)
        {
            switch (icon)
            {
                case MessageDialogIcon.Success:
                    return _successTemplate;
                case MessageDialogIcon.Information:
                    return _informationTemplate;
                case MessageDialogIcon.Warning:
                    return _warningTemplate;
                case MessageDialogIcon.Error:
                    return _errorTemplate;
                case MessageDialogIcon.Question:
                    return _questionTemplate;
                case MessageDialogIcon.Exclamation:
                    return _exclamationTemplate;
                case MessageDialogIcon.None:
                // Catches values outside the named cases, such as an integer cast to the enum, and
                // treats them like None.
                default:
                    return _noneTemplate;
            }
        }
    }
}
