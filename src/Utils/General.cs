/*
 * Small helpers for list boxes. One finds an item's position by its ID, one is an ID and text pair
 * that sorts by its text, and one gives access to a single shared Random.
 */
using ComponentFactory.Krypton.Toolkit;
using System;

namespace ERConstructor.Utils {
    class UIUtils {
        /// <summary>
        /// Linear search that returns -1 when no item has the ID; an item of any other type makes
        /// the cast throw.
        /// </summary>
        public static int IndexOfItemWithId (KryptonListBox listBox, string id) {
            for (int i = 0; i < listBox.Items.Count; i++) {
                IdTextListItem item = (IdTextListItem) listBox.Items [i];
                if (item.Id == id) {
                    return i;
                }
            }
            return -1;
        }
    }

    public class IdTextListItem : System.IComparable {
        private readonly string id = "";
        public string Id {
            get { return id; }
        }

        public readonly string text = "";
        public string Text {
            get { return text; }
        }

        public IdTextListItem (string id, string text) {
            this.id = id;
            this.text = text;
        }

        /// <summary>
        /// Compares only the text, using the culture-sensitive string.CompareTo; passing an object
        /// of another type makes the cast throw.
        /// </summary>
        public int CompareTo (object obj) { // used for sorting
            return text.CompareTo (((IdTextListItem) obj).text);
        }
    }

    class RandomEx : Random {
        /// <summary>
        /// One Random instance that all callers share.
        /// </summary>
        private static readonly Random instance = new Random ();
        public static Random Instance () {
            return instance;
        }
    }
}
