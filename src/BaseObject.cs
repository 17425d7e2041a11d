using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Sydadex.Shared.JSon;

namespace Sydadex.Base.Objects
{
    /// <summary>
    /// Base type for business objects: ToString yields JSON, and GenerateXsd and SerializeToXml
    /// describe the runtime type, so derived classes get their own schema and XML.
    /// </summary>
    public abstract class BaseObject
    {
        /// <summary>
        /// Restituisce una stringa in formato JSon
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return extJSon.JSONSerialize(this);
        }

        /// <summary>
        /// Genera Xsd dell'oggetto
        /// </summary>
        /// <returns></returns>
        public string GenerateXsd()
        {
            // The schema is built by reflection over this.GetType(), so it follows the concrete
            // subclass and includes only members the XmlSerializer would map.
            XmlReflectionImporter importer = new XmlReflectionImporter();
            XmlTypeMapping mapping = importer.ImportTypeMapping(this.GetType());
            XmlSchemas schemas = new XmlSchemas();
            XmlSchemaExporter exporter = new XmlSchemaExporter(schemas);
            exporter.ExportTypeMapping(mapping);

            using (StringWriter sw = new StringWriter())
            {
                // Configure XmlWriter settings
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;

                // An exported mapping can produce more than one schema (one per namespace), so
                // each is written in turn, as its own document, to the same text.
                foreach (XmlSchema schema in schemas)
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(sw, settings))
                    {
                        schema.Write(xmlWriter);

                        // Flush before reading the StringWriter, or buffered schema text could be
                        // missing from the result.
                        xmlWriter.Flush();
                    }
                }

                return sw.ToString();
            }
        }

        /// <summary>
        /// Effettua la serializzazione dell'oggetto corrente
        /// </summary>
        /// <returns></returns>
        public string SerializeToXml()
        {
            // The XmlSerializer is built for the runtime type, so a subclass serializes with its
            // own members and root element.
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }
    }
}
