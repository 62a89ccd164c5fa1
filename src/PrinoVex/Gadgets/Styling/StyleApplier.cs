/*
 * Loads style sheets from XML into name-keyed tables and applies a named style's properties to a
 * control. SetStylesSheet builds the sheet path and sets the change flag. LoadStyles then reads
 * the chosen sheet, unless its path contains "default", and always reads default.xml. ApplyStyle
 * looks a name up in the chosen sheet first, then in the defaults. All state is static, so every
 * instance shares one set of tables, and LoadStyles must run before ApplyStyle can find anything.
 */
namespace PrinoVex.Gadgets.Styling
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Xml.Serialization;
	using PrinoVex.Gadgets.Windows.Forms.StylesSheet;
    using PropertyPathBinding;

    //#########################################
    #region 'StyleSheet class'
    //#########################################

    internal class StyleApplier
    {
        //*******************************************
        #region 'Variables'
        //*******************************************

        private static string s_stylesFilePath;
        /// <summary>
        /// SetStylesSheet sets this from comparing its argument with the stored path, and true
        /// makes LoadStyles reread both files. LoadStyles reads it but never clears it.
        /// </summary>
        private static bool s_isStyleChanged; 
        private static StylesSheetFile s_defaultStylesSheet;
        private static StylesSheetFile s_loadedStylesSheet;
        /// <summary>
        /// True only after a non-default sheet has been read into s_loadedStyles.
        /// </summary>
        private static bool s_isStylesSheetLoaded; 
        private static string s_basePath;
        private static Hashtable s_defaultStyles;
        private static Hashtable s_loadedStyles;
        
        #endregion

        //*******************************************
        #region 'Accessors'
        //*******************************************

        //*******************************************
        // GetStylesFilePath()
        //*******************************************
        public static string GetStylesFilePath()
        {
            return s_stylesFilePath;
        }

        //*******************************************
        // SetStylesSheet(string value)
        //*******************************************
        public static void SetStylesSheet(string value)
        {
            if (s_stylesFilePath != value)
                s_isStyleChanged = true;
            else
                s_isStyleChanged = false;
            // Example: with the assembly in C:\App and value "blue", the path becomes
            // C:\App\Styles\blue.xml. The Replace removes a "file:\" prefix if one is present.
            string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            s_basePath = filePath.Replace(@"file:\", "") + @"\";
            s_stylesFilePath = s_basePath + @"Styles\" + value + ".xml";
        }

        #endregion

        //*******************************************
        #region 'Methods'
        //*******************************************

        //*******************************************
        // LoadStyles()
        //*******************************************
        public void LoadStyles()
        {
            // Rereads the files only when the flag is set or the defaults were never loaded.
            // Otherwise the cached tables are reused.
            if (s_isStyleChanged || null == s_defaultStylesSheet)
            {
                XmlSerializer serializer;
                TextReader textReader;

                //Loaded Style Sheet
                s_isStylesSheetLoaded = false;
                // This is an ordinal substring test on the whole path, so a directory name
                // containing "default" also skips the chosen sheet.
                if (!GetStylesFilePath().Contains("default"))
                {
                    s_loadedStylesSheet = new StylesSheetFile();
                    serializer = new XmlSerializer(s_loadedStylesSheet.GetType());
                    using (textReader = new StreamReader(GetStylesFilePath()))
                        s_loadedStylesSheet = (StylesSheetFile)serializer.Deserialize(textReader);
                    s_isStylesSheetLoaded = true;

                    s_loadedStyles = new Hashtable();
                    foreach (Style style in s_loadedStylesSheet.Styles)
                    {
                        // With duplicate names the later style replaces the earlier one. A style
                        // without a Name makes the Hashtable throw on the null key.
                        s_loadedStyles[style.Name] = style;
                    }
                }

                //Default Style Sheet
                string defaultPath = s_basePath + @"Styles\" + "default" + ".xml";
                s_defaultStylesSheet = new StylesSheetFile();
                serializer = new XmlSerializer(s_defaultStylesSheet.GetType());
                using (textReader = new StreamReader(defaultPath))
                    s_defaultStylesSheet = (StylesSheetFile)serializer.Deserialize(textReader);

                s_defaultStyles = new Hashtable();
                foreach (Style defaultStyle in s_defaultStylesSheet.Styles)
                {
                    s_defaultStyles[defaultStyle.Name] = defaultStyle;
                }
            }
        }

        //*******************************************
        // ApplyStyle(Control control, string styleName)
        //*******************************************
        public void ApplyStyle(Control control, string styleName)
        {
            // All exceptions are caught and discarded, including the ones thrown below. Properties
            // applied before a failure stay applied, and the rest are skipped.
            try
            {
                // An empty name does nothing. A null name throws, and the catch below swallows it.
                if (!styleName.Equals(string.Empty))
                {
                    Style s = GetStyleByName(styleName);

                    if (null == s)
                        throw new StylesSheetException(StylesSheetException.ExceptionType.StyleNotPresentInStylesSheetFile, styleName, control.Name, string.Empty, string.Empty);

                    PropertyApplier p = new PropertyApplier();
                    foreach (Property property in s.Properties)
                    {
                        if (null == property.Name)
                            throw new StylesSheetException(StylesSheetException.ExceptionType.PropertyNameTagNotFound, styleName, string.Empty, string.Empty, string.Empty);

                        if (null == property.Value)
                            throw new StylesSheetException(StylesSheetException.ExceptionType.PropertyValueTagNotFound, styleName, string.Empty, property.Name, string.Empty);

                        // Passes each name and value to PropertyApplier along with the style name
                        // and the control.
                        p.ApplyPropertyValue(styleName, control, property.Name, property.Value);
                    }
                }
            }
            catch (Exception) { }
        }

        //*******************************************
        // GetStyleByName(string styleName)
        //*******************************************
        private Style GetStyleByName(string styleName)
        {
            // A style in the chosen sheet overrides a default of the same name. A name found in
            // neither returns null, because the Hashtable indexer yields null for a missing key.
            if (s_isStylesSheetLoaded && s_loadedStyles.Contains(styleName))
                return (Style)(s_loadedStyles[styleName]);
            return (Style)(s_defaultStyles[styleName]);
        }

        #endregion

        //*******************************************
        #region 'Constructor'
        //*******************************************

        //*******************************************
        // StyleApplier()
        //*******************************************
        static StyleApplier()
        {
            s_stylesFilePath = string.Empty;
            s_isStyleChanged = true;
            s_isStylesSheetLoaded = false;
        }

        #endregion
    }

    #endregion
}
