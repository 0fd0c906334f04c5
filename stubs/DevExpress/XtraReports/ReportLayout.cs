// Stand-in for the DevExpress XtraReports layout files (SaveLayout/LoadLayout): writes a report's
// bands, controls, bindings, summaries, rules, calculated fields, styles and parameters with their
// plain properties as XML, and reads them back.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Serializes a report to indented XML by reflection and rebuilds it from that XML. Save writes
    /// each browsable, settable plain property as an attribute only where its invariant text
    /// differs from a new instance of the same type. It then writes non-empty lists as elements
    /// holding one child per item, named by the item's type, and nested helper objects as elements
    /// of their own. Load first clears the report's browsable list properties, so loading replaces
    /// its bands and collections rather than adding to them.
    /// </summary>
    internal static class ReportLayout
    {
        public static void Save(XtraReport report, Stream stream)
        {
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
            {
                Write(writer, "XtraReport", report);
            }
        }

        public static void Load(XtraReport report, Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            foreach (IList list in Properties(report).Where(p => typeof(IList).IsAssignableFrom(p.PropertyType)).Select(p => p.GetValue(report, null)))
            {
                list.Clear();
            }
            Read(document.DocumentElement, report);
        }

        private static PropertyInfo[] Properties(object item)
        {
            return item.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0
                && p.GetCustomAttributes(typeof(BrowsableAttribute), true).OfType<BrowsableAttribute>().All(b => b.Browsable)).ToArray();
        }

        /// <summary>
        /// A plain property's value as text (null for other properties): strings, numbers, enums,
        /// points, sizes, colours, fonts and margins.
        /// </summary>
        private static string Plain(PropertyInfo property, object value)
        {
            Type type = property.PropertyType;
            if (value == null || property.GetSetMethod() == null || !(type.IsValueType || type == typeof(string) || type == typeof(Margins) || type == typeof(System.Drawing.Font)))
            {
                return null;
            }
            if (value is PointFloat)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0},{1}", ((PointFloat)value).X, ((PointFloat)value).Y);
            }
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            return converter.CanConvertFrom(typeof(string)) ? converter.ConvertToInvariantString(value) : null;
        }

        private static bool Nested(Type type)
        {
            return type.IsClass && type.Assembly == typeof(ReportLayout).Assembly && !typeof(Component).IsAssignableFrom(type) && !typeof(IList).IsAssignableFrom(type);
        }

        private static void Write(XmlWriter writer, string element, object item)
        {
            writer.WriteStartElement(element);
            Parameter parameter = item as Parameter;
            if (parameter != null)
            {
                writer.WriteAttributeString("Type", parameter.Type.FullName);
                if (parameter.Value != null)
                {
                    writer.WriteAttributeString("Value", Convert.ToString(parameter.Value, CultureInfo.InvariantCulture));
                }
            }
            PropertyInfo[] properties = Properties(item);
            object fresh = item is XtraReport ? new XtraReport() : Activator.CreateInstance(item.GetType());
            foreach (PropertyInfo property in properties)
            {
                string text = Plain(property, property.GetValue(item, null));
                if (text != null && text != Plain(property, property.GetValue(fresh, null)))
                {
                    writer.WriteAttributeString(property.Name, text);
                }
            }
            foreach (PropertyInfo property in properties)
            {
                object value = property.GetValue(item, null);
                IList list = typeof(IList).IsAssignableFrom(property.PropertyType) ? (IList)value : null;
                if (list != null && list.Count > 0)
                {
                    writer.WriteStartElement(property.Name);
                    foreach (object child in list)
                    {
                        Write(writer, child.GetType().Name, child);
                    }
                    writer.WriteEndElement();
                }
                else if (value != null && Nested(property.PropertyType))
                {
                    Write(writer, property.Name, value);
                }
            }
            writer.WriteEndElement();
        }

        private static void Read(XmlElement element, object item)
        {
            Type type = item.GetType();
            Parameter parameter = item as Parameter;
            if (parameter != null && element.HasAttribute("Type"))
            {
                parameter.Type = Type.GetType(element.GetAttribute("Type")) ?? typeof(string);
            }
            foreach (XmlAttribute attribute in element.Attributes)
            {
                PropertyInfo property = type.GetProperty(attribute.Name);
                if (parameter != null && attribute.Name == "Value")
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(parameter.Type);
                    parameter.Value = converter.IsValid(attribute.Value) ? converter.ConvertFromInvariantString(attribute.Value) : attribute.Value;
                }
                else if (property != null && property.GetSetMethod() != null && attribute.Name != "Type")
                {
                    string[] point = attribute.Value.Split(',');
                    property.SetValue(item, property.PropertyType == typeof(PointFloat)
                        ? new PointFloat(float.Parse(point[0], CultureInfo.InvariantCulture), float.Parse(point[1], CultureInfo.InvariantCulture))
                        : TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(attribute.Value), null);
                }
            }
            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
            {
                PropertyInfo property = type.GetProperty(child.Name);
                object value = property == null ? null : property.GetValue(item, null);
                IList list = property != null && typeof(IList).IsAssignableFrom(property.PropertyType) ? (IList)value : null;
                if (list != null)
                {
                    foreach (XmlElement entry in child.ChildNodes.OfType<XmlElement>())
                    {
                        // Entry types are looked up only by simple name among this assembly's
                        // XtraReports and XtraPrinting types, and an element naming no such type
                        // is skipped without error; control or band classes from other assemblies
                        // cannot be restored here, whereas XtraReports layouts can restore them.
                        Type entryType = typeof(ReportLayout).Assembly.GetTypes().FirstOrDefault(t => t.Name == entry.Name && t.Namespace != null
                            && (t.Namespace.StartsWith("DevExpress.XtraReports") || t.Namespace.StartsWith("DevExpress.XtraPrinting")));
                        if (entryType != null)
                        {
                            object entryItem = Activator.CreateInstance(entryType);
                            Read(entry, entryItem);
                            list.Add(entryItem);
                        }
                    }
                }
                else if (property != null && Nested(property.PropertyType))
                {
                    if (value == null)
                    {
                        value = Activator.CreateInstance(property.PropertyType);
                        property.SetValue(item, value, null);
                    }
                    Read(child, value);
                }
            }
        }
    }
}
