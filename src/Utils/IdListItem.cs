/*
 * Base class for list items. Each item gets a random 32-digit lowercase hex ID, and it finds its
 * own position through Parent, which must be set before GetIndex, IsFirst or IsLast is called.
 */
using System.Xml.Serialization;

namespace ERConstructor.Utils {
    public class IdListItem {
        [XmlIgnore]
        public IIdList Parent;

        /// <summary>
        /// Each digit comes from Next(16), which gives 0 to 15 formatted as one hex character, so
        /// 32 digits hold 128 bits; nothing checks the ID for uniqueness.
        /// </summary>
        private static string RandomHexString (int num) {
            string result = "";
            for (int i = 0; i < num; i++) {
                result += RandomEx.Instance ().Next (16).ToString ("x");
            }
            return result;
        }

        public int GetIndex () {
            return Parent.IndexOf (this);
        }

        public bool IsFirst () {
            return GetIndex () == 0;
        }

        public bool IsLast () {
            return GetIndex () == Parent.Count - 1;
        }

        [XmlAttribute ("id")]
        public string ID = RandomHexString (32);
    }
}
