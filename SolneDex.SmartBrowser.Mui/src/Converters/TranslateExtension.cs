using System;
using System.Windows.Markup;
using System.Xaml;//本地化使用
using Ac.Mui;

namespace SolneDex.SmartBrowser.Mui.Converters
{
    ///<summary>
    ///本地化Translate扩展
    ///</summary>
    public class TranslateExtension : MarkupExtension
    {
        private string _key;//本地化字符串的Key
        private string _defaultValue;//默认字符串
        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get => _defaultValue;
            set => _defaultValue = value;
        }

        /// <summary>
        /// Starts empty so an unset postfix leaves the looked-up text unchanged.
        /// </summary>
        private string _postfix = "";//后缀
        /// <summary>
        /// Starts empty so an unset prefix leaves the looked-up text unchanged.
        /// </summary>
        private string _prefix = "";
        public TranslateExtension() { }

        public TranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        ///<summary>
        ///本地化字符串的Key
        ///<summary>
        [ConstructorArgument("key")]
        public string Key
        {
            get => _key;
            set => _key = value;
        }
        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get => _postfix;
            set => _postfix = value;
        }
        public string Prefix
        {
            get => _prefix;
            set => _prefix = value;
        }
        public bool ToUpper { get; set; } = false;

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null default selects the one-argument lookup. The prefix and postfix are added either
            // way, before upper-casing, so they get capitalized too.
            string result = _defaultValue != null ? _prefix + Localization.GetString(_key, _defaultValue) + _postfix : _prefix + Localization.GetString(_key) + _postfix;
            if (ToUpper)
            {
                // The parameterless ToUpper follows the current culture, so the casing can differ
                // between languages.
                result = result.ToUpper();
            }
            return result;
        }
    }
}
