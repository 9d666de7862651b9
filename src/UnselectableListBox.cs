/*
 * List box that runs in Multiple mode yet keeps at most one item selected: a new selection
 * deselects the rest, and clicking the selected item again clears it.
 */
namespace Dogalim
{
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;

    public class UnselectableListBox : ListBox
    {
        public UnselectableListBox()
        {
            this.SelectionChanged += (sender, e) => {
                if (e.AddedItems.Count > 0)
                {
                    var added = e.AddedItems[0];
                    // The selection is copied first, because removing from SelectedItems while
                    // enumerating it would break the loop.
                    foreach (var item in new ArrayList(this.SelectedItems))
                        if (item != added)
                            this.SelectedItems.Remove(item);
                }
            };
        }

        static UnselectableListBox()
        {
            SelectionModeProperty.OverrideMetadata(typeof(UnselectableListBox),
                new FrameworkPropertyMetadata(SelectionMode.Multiple));
        }
    }
}
