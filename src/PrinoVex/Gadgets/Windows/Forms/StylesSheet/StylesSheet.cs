/*
 * Defines the object model that XmlSerializer reads a style sheet into. A sheet holds a list of
 * styles, each style has a Name attribute and a list of properties, and each property has Name and
 * Value attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PrinoVex.Gadgets.Windows.Forms.StylesSheet
{
    #region 'StylesSheetFile'

    [Serializable]
    public class StylesSheetFile
    {
        private List<Style> m_styles;

        public List<Style> Styles
        {
            get { return m_styles; }
            set { m_styles = value; }
        }

        /// <summary>
        /// Creating the list here means a sheet with no style elements still has an empty, non-null
        /// Styles list.
        /// </summary>
        public StylesSheetFile()
        {
            m_styles = new List<Style>();
        }
    }

    #endregion

    #region 'Style'

    [Serializable]
    public class Style
    {
        #region 'Variables'

        private string m_name;
        private List<Property> m_properties;

        #endregion

        #region 'Accessors'

        [XmlAttribute("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public List<Property> Properties
        {
            get
            {
                return m_properties;
            }
            set
            {
                m_properties = value;
            }
        }

        #endregion

        #region 'Constructors'

        /// <summary>
        /// Gives a style with no property elements an empty list, so ApplyStyle's loop runs zero
        /// times.
        /// </summary>
        public Style()
        {
            m_properties = new List<Property>();
        }

        #endregion
    }

    #endregion

    #region 'Property'

    [Serializable]
    public class Property
    {
        private string m_name;
        private string m_value;

        [XmlAttribute("Name")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// The value is kept as text. A missing Value attribute leaves it null, which StyleApplier
        /// rejects with an exception.
        /// </summary>
        [XmlAttribute("Value")]
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
    }

    #endregion
}
