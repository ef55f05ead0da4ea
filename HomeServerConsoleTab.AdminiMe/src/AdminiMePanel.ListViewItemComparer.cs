/*
 * Sorts list view rows by one chosen column, comparing both cells as dates when both parse and as
 * text otherwise, with the result negated for descending order; it also declares delegate
 * signatures for clearing, enabling, reading and setting text on controls.
 */
using System;
using System.Windows.Forms;
using TelraRen.AdminiMe;
using Microsoft.HomeServer.Controls;
using System.ServiceProcess;
using System.Collections.Generic;

namespace Microsoft.HomeServer.HomeServerConsoleTab.AdminiMe
{
    public partial class AdminiMePanel : UserControl
    {

        #region ListViewItemComparer

        /// <summary>
        /// ListViewItem comparer class
        /// </summary>
        public class ListViewItemComparer : System.Collections.IComparer
        {
            /// <summary>
            /// Index into each item's SubItems; 0 is the item's own text.
            /// </summary>
            private int col;
            /// <summary>
            /// Only Descending changes the result; Ascending and None leave it as computed.
            /// </summary>
            private SortOrder order;

            /// <summary>
            /// Construct the ListViewItem compare object
            /// </summary>
            public ListViewItemComparer()
            {
                // The default sorts the first column ascending.
                this.col = 0;
                this.order = SortOrder.Ascending;
            }

            /// <summary>
            /// Construct the ListViewItem compare object
            /// </summary>
            /// <param name="column">column to compare</param>
            /// <param name="order">Order of compare</param>
            public ListViewItemComparer(int column, SortOrder order)
            {
                this.col = column;
                this.order = order;
            }

            #region IComparer compare method

            /// <summary>
            /// Compare method to compare the passed ListViewitem objects
            /// </summary>
            /// <param name="x">x-Item for compare</param>
            /// <param name="y">y-Item for compare</param>
            /// <returns></returns>
            public int Compare(object x, object y)
            {
                try
                {
                    int returnVal;
                    try
                    {
                        // Both cells must parse. If either DateTime.Parse throws, the pair falls
                        // back to plain text comparison, so "1/5/2020" against "n/a" is compared
                        // as strings.
                        System.DateTime firstDate = System.DateTime.Parse(((ListViewItem)x).SubItems[col].Text);
                        System.DateTime secondDate = System.DateTime.Parse(((ListViewItem)y).SubItems[col].Text);
                        returnVal = DateTime.Compare(firstDate, secondDate);
                    }
                    catch
                    {
                        // Culture-sensitive string comparison, so numbers sort as text: "10" comes
                        // before "9".
                        returnVal = String.Compare(((ListViewItem)x).SubItems[col].Text,
                        ((ListViewItem)y).SubItems[col].Text);
                    }

                    // Negating reverses the order, for example -1 becomes 1 so the later item
                    // sorts first.
                    if (order == SortOrder.Descending)
                        returnVal *= -1;

                    return returnVal;
                }
                catch (System.Exception)
                {
                    // A failed cast or an out-of-range column index makes the two items compare
                    // equal instead of throwing out of the sort.
                    return 0;
                }
            }
            #endregion
        }
        #endregion

        #region Thread-safe callbacks

        /// <summary>
        /// Signatures for delegates that can be passed to Control.Invoke to change controls from a
        /// non-UI thread.
        /// </summary>
        private delegate void ClearTextCallback(TextBox control);
        private delegate void EnableButtonCallback(QButton control, bool enable);
        private delegate string GetTextCallback(Control control);
        private delegate void SetTextCallback(Control control, string text);

        #endregion
    }

}
