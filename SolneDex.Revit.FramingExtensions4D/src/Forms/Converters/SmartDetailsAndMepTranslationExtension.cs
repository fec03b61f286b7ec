/*
 * Supplies localized text for the SmartDetails and MEP Creator buttons. ProvideValue looks up Key
 * through SmartDetailsLocalizationUtils, passing DefaultValue, or an empty string when none is
 * set, as the second argument, then wraps the result in Prefix and Postfix.
 */
using System;
using System.Resources;
using SolneDex.SmartBrowser.Mui.Converters;

namespace SolneDex.Revit.FramingExtensions4D.Forms.Converters
{
    /// <summary>
    /// Локализация для кнопок SmartDetails и MEP Creator
    /// </summary>
    public class SmartDetailsAndMepTranslationExtension : TranslateExtension
        {
            public SmartDetailsAndMepTranslationExtension()
            {
            }

            public SmartDetailsAndMepTranslationExtension(
                string key,
                string defaultValue)
                : base(key, defaultValue)
            {
            }

            public override object ProvideValue(IServiceProvider serviceProvider)
            {
                // A null or empty DefaultValue takes the second branch, so a null default is never
                // passed to the lookup.
                if (!string.IsNullOrEmpty(this.DefaultValue))
                {
                    return
                        this.Prefix +
                        SmartDetails.Resources.SmartDetailsLocalizationUtils.GetString(this.Key, this.DefaultValue) +
                        this.Postfix;
                }

                return
                    this.Prefix +
                    SmartDetails.Resources.SmartDetailsLocalizationUtils.GetString(this.Key, "") +
                    this.Postfix;
            }
        }
}
