/*
 * Dictionary that XmlSerializer can read and write as a list of <item> elements. Each item holds
 * the serialized key followed by the serialized value. The enclosing element is written by the
 * caller's serializer, not by WriteXml.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ERConstructor.Utils {
    [XmlRoot ("Dictionary")]
    public class DictionaryEx<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable {

        /// <summary>
        /// Returning null is the usual value for IXmlSerializable.GetSchema.
        /// </summary>
        public XmlSchema GetSchema () {
            return null;
        }

        public void ReadXml (XmlReader reader) {
            XmlSerializer keySerializer = new XmlSerializer (typeof (TKey));
            XmlSerializer valueSerializer = new XmlSerializer (typeof (TValue));

            // For an empty element such as <physical/>, Read consumes the whole element, so the
            // method must return before it looks for items or an end tag.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read ();

            if (wasEmpty)
                return;

            while (reader.NodeType != XmlNodeType.EndElement) {
                reader.ReadStartElement ("item");

                TKey key = (TKey) keySerializer.Deserialize (reader);
                TValue value = (TValue) valueSerializer.Deserialize (reader);
                // When the same key appears twice, the later item wins. The check also replaces
                // entries already in the dictionary, such as those a constructor added before
                // loading.
                if (ContainsKey (key)) {
                    this [key] = value;
                } else {
                    Add (key, value);
                }
                reader.ReadEndElement ();
                // MoveToContent skips whitespace between items so that the loop test sees the next
                // element or the end tag.
                reader.MoveToContent ();
            }
            reader.ReadEndElement ();
        }

        public void WriteXml (XmlWriter writer) {
            XmlSerializer keySerializer = new XmlSerializer (typeof (TKey));
            XmlSerializer valueSerializer = new XmlSerializer (typeof (TValue));

            // Items are written in the order the keys enumerate.
            foreach (TKey key in this.Keys) {
                writer.WriteStartElement ("item");

                keySerializer.Serialize (writer, key);
                TValue value = this [key];
                valueSerializer.Serialize (writer, value);

                writer.WriteEndElement ();
            }
        }
    }
}
