/*
 * Sets one property on a control, or on an object reached from it, by converting a text value to
 * that property's type. ApplyPropertyValue first stores its arguments in fields, because
 * GetPropertyName, GetTargetObject and GetSegmentValue read the path and names from those fields
 * rather than from parameters. GetTargetObject walks every dotted segment except the last,
 * starting at the control, with GetSegmentValue reading each property and applying an optional
 * bracketed integer index to list values. The last segment is then set through the property type's
 * TypeConverter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using PrinoVex.Gadgets.Windows.Forms.StylesSheet;

namespace PropertyPathBinding
{
    internal class PropertyApplier
    {
        private string styleName;

        private Control targetControl;

        private string propertyPath;

        private string propertyValue;

        public void ApplyPropertyValue(string styleName, Control control, string propertyPath, string value)
        {
            this.styleName = styleName;
            this.targetControl = control;
            this.propertyPath = propertyPath;
            this.propertyValue = value;
            // The target must be resolved before the property lookup, because the lookup uses the
            // resolved object's runtime type.
            object target = this.GetTargetObject();
            PropertyInfo property = target.GetType().GetProperty(this.GetPropertyName());
            if (property == null)
            {
                throw new StylesSheetException(StylesSheetException.ExceptionType.PropertyNotFound, string.Empty, control.Name, propertyPath, string.Empty);
            }
            // A value the converter cannot parse throws from ConvertFromString itself and is not
            // wrapped in a StylesSheetException.
            property.SetValue(target, this.ConvertValue(property.PropertyType, value), null);
        }

        private string GetPropertyName()
        {
            // For "Font.Size" this returns "Size". A path with no dot, such as "BackColor", comes
            // back whole.
            string[] segments = this.propertyPath.Split('.');
            return segments[segments.Length - 1];
        }

        private object GetTargetObject()
        {
            // The last segment only equals the whole path when the path has no dot, so the control
            // itself is the target.
            if (this.GetPropertyName().Equals(this.propertyPath))
            {
                return this.targetControl;
            }
            string[] segments = this.propertyPath.Split('.');
            object target = this.targetControl;
            // The loop stops at Length - 2 so the final segment is left for the caller to set. For
            // "Controls[1].BackColor" only "Controls[1]" is walked.
            for (int i = 0; i <= segments.Length - 2; i++)
            {
                target = this.GetSegmentValue(target, segments[i]);
            }
            return target;
        }

        private object GetSegmentValue(object source, string segment)
        {
            // -1 marks a segment without an index.
            int index = -1;
            if (segment.Contains("["))
            {
                int open = segment.IndexOf("[");
                int close = segment.IndexOf("]");
                // Worked case "Controls[2]": '[' is at 8 and ']' is at 10, so Substring(9, 1)
                // gives "2" and the property name becomes "Controls". "Items[]" passes this check
                // but parses an empty string, which lands in the catch below.
                if (close == -1 || open > close || close - open < 1)
                {
                    throw new StylesSheetException(StylesSheetException.ExceptionType.IndexedPropertyNotCorrectlyDefined, this.styleName, this.targetControl.Name, this.propertyPath, string.Empty);
                }
                try
                {
                    // Non-numeric, empty or overflowing index text all become the same
                    // StylesSheetException. Any text after ']' is dropped.
                    index = int.Parse(segment.Substring(open + 1, close - open - 1));
                    segment = segment.Substring(0, open);
                }
                catch (Exception)
                {
                    throw new StylesSheetException(StylesSheetException.ExceptionType.IndexedPropertyNotCorrectlyDefined, this.styleName, this.targetControl.Name, this.propertyPath, string.Empty);
                }
            }
            PropertyInfo property = source.GetType().GetProperty(segment);
            if (property == null)
            {
                throw new StylesSheetException(StylesSheetException.ExceptionType.PropertyNotFound, string.Empty, this.targetControl.Name, this.propertyPath, string.Empty);
            }
            // A null value here makes the next segment's GetType call, or IsList, throw
            // NullReferenceException.
            source = property.GetValue(source, null);
            if (index != -1)
            {
                if (this.IsList(source))
                {
                    // An index outside the list's range throws whatever the list's indexer throws,
                    // not a StylesSheetException.
                    source = ((IList)source)[index];
                }
                else
                {
                    throw new StylesSheetException(StylesSheetException.ExceptionType.IndexedPropertyNotCorrectlyDefined, this.styleName, this.targetControl.Name, this.propertyPath, string.Empty);
                }
            }
            return source;
        }

        private object ConvertValue(Type type, string value)
        {
            return TypeDescriptor.GetConverter(type).ConvertFromString(value);
        }

        private bool IsList(object value)
        {
            bool result = false;
            foreach (Type type in value.GetType().GetInterfaces())
            {
                // Matching is by simple name, so generic IList<T> (named "IList`1") does not
                // count.
                if (type.Name == "IList")
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
    }
}
