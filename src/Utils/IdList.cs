/*
 * List of items that have IDs and that points each added item back to itself. Add hides
 * List<T>.Add, so only calls made through an IdList<T> reference set the item's Parent.
 * AddNotOwnItem leaves the item's Parent as it was, so the item's GetIndex, IsFirst and IsLast
 * still refer to its other list. MoveTo and Exchange reorder the list and check their indices
 * first.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

namespace ERConstructor.Utils {
    public class IdList<T> : List<T>, IIdList where T : IdListItem {
        /// <summary>
        /// Returns the first match, or null when none is found.
        /// </summary>
        public T FindItemByID (string id) {
            return Find (item => item.ID == id);
        }

        // Clean up hack (easy to implement and least changes to code)
        public new void Add (T item) { // redefine hidden method
            base.Add (item); item.Parent = this;
        }
        public void AddNotOwnItem (T item) { // redefine hidden method
            base.Add (item);
        }

        public void MoveTo (T item, int indexTo) {
            MoveTo (item.GetIndex (), indexTo);
        }

        /// <summary>
        /// An indexTo of -1 means the end of the list. Indices refer to positions before the
        /// removal. Example: in [a,b,c,d], MoveTo(1,3) removes b to get [a,c,d], lowers indexTo to
        /// 2, and inserts to give [a,c,b,d], so b lands just before the item that was at 3.
        /// </summary>
        public void MoveTo (int indexFrom, int indexTo) {
            if (indexFrom < 0 || indexFrom > Count - 1) {
                throw new IndexOutOfRangeException (String.Format ("Exchange indexFrom = {0} is out of bounds", indexFrom));
            }
            if (indexTo == -1) {
                indexTo = Count;
            }
            if (indexTo < 0 || indexTo > Count) {
                throw new IndexOutOfRangeException (String.Format ("Exchange indexTo = {0} is out of bounds", indexTo));
            }
            if (indexFrom == indexTo) {
                return;
            }
            T from = this [indexFrom];
            RemoveAt (indexFrom);
            if (indexTo > indexFrom) { // corresponded to future computations
                indexTo -= 1; // after removal of element
            }
            Insert (indexTo, from);
        }

        /// <summary>
        /// Swaps the two items by inserting and removing them. Example: [a,b,c] with (0,2) goes to
        /// [c,a,b,c], then [c,b,c], then [c,b,a,c], and ends as [c,b,a].
        /// </summary>
        public void Exchange (int index1, int index2) {
            if (index1 < 0 || index1 > Count - 1) {
                throw new IndexOutOfRangeException (String.Format ("Exchange index1 = {0} is out of bounds", index1));
            }
            if (index2 < 0 || index2 > Count - 1) {
                throw new IndexOutOfRangeException (String.Format ("Exchange index2 = {0} is out of bounds", index2));
            }
            if (index1 == index2) {
                return;
            }
            int indexL = Math.Min (index1, index2);
            int indexU = Math.Max (index1, index2);

            T item1 = this [indexL];
            T item2 = this [indexU];
            Insert (indexL, item2);
            RemoveAt (indexL + 1);
            Insert (indexU, item1);
            RemoveAt (indexU + 1);
        }

        /// <summary>
        /// Throws when the list is empty instead of returning null.
        /// </summary>
        public T GetLastItem () {
            if (Count == 0) {
                throw new IndexOutOfRangeException ();
            }
            return this [Count - 1];
        }
    }
}
