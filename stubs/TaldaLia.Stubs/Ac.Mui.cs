// Stand-in for the maker's Ac.Mui library: text looked up in an assembly's string resources for the chosen language.
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// Name of the culture whose strings are looked up, e.g. "en".
        /// </summary>
        public static string Language { get; set; } = "en";

        /// <summary>
        /// The calling assembly's string for the key, else the key itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name)
        {
            return GetString(Assembly.GetCallingAssembly(), name, null, null, false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), name, defaultValue, null, false, false);
        }

        /// <summary>
        /// The assembly's string for the key in the given culture (or Language's); when there is none, the
        /// default; when there is no default, the key. Never null.
        /// </summary>
        public static string GetString(Assembly assembly, string name, string defaultValue, CultureInfo culture, bool flag1, bool flag2)
        {
            return Find(assembly, name, culture) ?? defaultValue ?? name;
        }

        /// <summary>
        /// As above, with the arguments put into the text's placeholders.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments, string defaultValue, CultureInfo culture, bool flag1, bool flag2)
        {
            return string.Format(GetString(assembly, name, defaultValue, culture, flag1, flag2), arguments);
        }

        /// <summary>
        /// Sets the text of the container and of each control inside it that has a string keyed by its name in
        /// the calling assembly; the others keep their text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
        {
            SetControlsText(Assembly.GetCallingAssembly(), container);
        }

        private static void SetControlsText(Assembly assembly, Control control)
        {
            control.Text = Find(assembly, control.Name, null) ?? control.Text;
            foreach (Control child in control.Controls)
            {
                SetControlsText(assembly, child);
            }
        }

        /// <summary>
        /// Searches each .resources of the assembly's manifest; null when none holds a string for the key.
        /// </summary>
        private static string Find(Assembly assembly, string name, CultureInfo culture)
        {
            culture = culture ?? CultureInfo.GetCultureInfo(Language);
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (!resource.EndsWith(".resources", StringComparison.Ordinal))
                {
                    continue;
                }

                try
                {
                    string text = new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), assembly).GetString(name, culture);
                    if (text != null)
                    {
                        return text;
                    }
                }
                catch (InvalidOperationException)
                {
                    // The key names a resource that is not a string (e.g. in the WPF .g.resources).
                }
            }

            return null;
        }
    }
}
