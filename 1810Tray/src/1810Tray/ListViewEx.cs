/*
 * A list view that lets the user reorder rows by dragging when AllowRowReorder is set: a dragged
 * item starts a move drag, and dropping it on a different row removes it and reinserts it at that
 * row's index. Each override still calls the base behaviour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _1810Tray
{
    /// <summary>
    /// a ListView whose rows can be reordered by dragging one onto another
    /// </summary>
    class ListViewEx : ListView
    {
        public bool AllowRowReorder { get; set; }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (AllowRowReorder)
                DoDragDrop(e.Item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (AllowRowReorder && e.Data.GetDataPresent(typeof(ListViewItem)))
                e.Effect = DragDropEffects.Move;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            ListViewItem item = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            // The drop coordinates are screen coordinates, so they are converted to client
            // coordinates before finding the row under the pointer.
            Point point = PointToClient(new Point(e.X, e.Y));
            ListViewItem target = GetItemAt(point.X, point.Y);
            if (AllowRowReorder && item != null && target != null && target != item)
            {
                // The index is taken before removal. Dragging row 1 onto row 3 removes it, so the
                // old row 3 moves up to 2, and the insert at 3 places the item after the target.
                // Dragging upward places it before the target.
                int index = target.Index;
                Items.Remove(item);
                Items.Insert(index, item);
            }
            base.OnDragDrop(e);
        }
    }
}
