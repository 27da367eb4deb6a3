/*
 * Attribute that turns its stored key into a description when read, by passing the key and a
 * default text to Localization.GetString and wrapping the result in a prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace TaldaLia.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave Description as the bare localized text.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey,
            defaultValue, "", "")
        {
        }

        /// <summary>
        /// DescriptionValue holds the key given to the base constructor, so each read repeats the
        /// lookup.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
    }
}
