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
using System.Runtime.CompilerServices;
using System.Windows.Forms;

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
            object obj = this.GetTargetObject();
            string text = this.GetPropertyName();
            PropertyInfo property = obj.GetType().GetProperty(text);
            if (property == null)
            {
                throw new PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException(PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException.ExceptionType.PropertyNotFound, string.Empty, control.Name, propertyPath, string.Empty);
            }
            // A value the converter cannot parse throws from ConvertFromString itself and is not
            // wrapped in a StylesSheetException.
            property.SetValue(obj, this.ConvertValue(property.PropertyType, value), null);
        }

        private string GetPropertyName()
        {
            // For "Font.Size" this returns "Size". A path with no dot, such as "BackColor", comes
            // back whole.
            string path = this.propertyPath;
            char[] array = new char[1];
            array[0] = '.';
            string[] array2 = path.Split(array);
            return array2[array2.Length - 1];
        }

        private object GetTargetObject()
        {
            // The last segment only equals the whole path when the path has no dot, so the control
            // itself is the target.
            if (this.GetPropertyName().Equals(this.propertyPath))
            {
                return this.targetControl;
            }
            string path = this.propertyPath;
            char[] array = new char[1];
            array[0] = '.';
            string[] array2 = path.Split(array);
            object objectValue = this.targetControl;
            // The loop stops at Length - 2 so the final segment is left for the caller to set. For
            // "Controls[1].BackColor" only "Controls[1]" is walked.
            for (int num = 0; num <= array2.Length - 2; num++)
            {
                objectValue = this.GetSegmentValue(objectValue, array2[num]);
            }
            return objectValue;
        }

        private object GetSegmentValue(object source, string segment)
        {
            // -1 marks a segment without an index.
            int num = -1;
            if (segment.Contains("["))
            {
                int num2 = segment.IndexOf("[");
                int num3 = segment.IndexOf("]");
                // Worked case "Controls[2]": '[' is at 8 and ']' is at 10, so Substring(9, 1)
                // gives "2" and the property name becomes "Controls". "Items[]" passes this check
                // but parses an empty string, which lands in the catch below.
                if (num3 == -1 || num2 > num3 || num3 - num2 < 1)
                {
                    throw new PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException(PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException.ExceptionType.IndexedPropertyNotCorrectlyDefined, this.styleName, this.targetControl.Name, this.propertyPath, string.Empty);
                }
                try
                {
                    // Non-numeric, empty or overflowing index text all become the same
                    // StylesSheetException. Any text after ']' is dropped.
                    num = int.Parse(segment.Substring(num2 + 1, num3 - num2 - 1));
                    segment = segment.Substring(0, num2);
                }
                catch (Exception)
                {
                    throw new PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException(PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException.ExceptionType.IndexedPropertyNotCorrectlyDefined, this.styleName, this.targetControl.Name, this.propertyPath, string.Empty);
                }
            }
            PropertyInfo property = source.GetType().GetProperty(segment);
            if (property == null)
            {
                throw new PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException(PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException.ExceptionType.PropertyNotFound, string.Empty, this.targetControl.Name, this.propertyPath, string.Empty);
            }
            // A null value here makes the next segment's GetType call, or IsList, throw
            // NullReferenceException.
            source = property.GetValue(source, null);
            if (num != -1)
            {
                if (this.IsList(source))
                {
                    // An index outside the list's range throws whatever the list's indexer throws,
                    // not a StylesSheetException.
                    source = ((IList)source)[num];
                }
                else
                {
                    throw new PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException(PrinoVex.Gadgets.Windows.Forms.StylesSheet.StylesSheetException.ExceptionType.IndexedPropertyNotCorrectlyDefined, this.styleName, this.targetControl.Name, this.propertyPath, string.Empty);
                }
            }
            return source;
        }

        private object ConvertValue(Type type, string value)
        {
            return RuntimeHelpers.GetObjectValue(TypeDescriptor.GetConverter(type).ConvertFromString(value));
        }

        private bool IsList(object value)
        {
            bool result = false;
            Type[] interfaces = value.GetType().GetInterfaces();
            for (int i = 0; i < interfaces.Length; i++)
            {
                Type type = interfaces[i];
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
