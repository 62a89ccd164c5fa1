/*
 * Event data for FATabStrip's two events. The change arguments carry the newly selected item,
 * which is null when the selection is cleared, and the change type. The closing arguments carry
 * the item and a Cancel flag. FATabStrip reads that flag after raising the event to decide whether
 * to remove the item.
 */
using System;

namespace FarsiLibrary.Win
{
    public class TabStripItemChangedEventArgs : EventArgs
    {
        private readonly FATabStripItem m_item;
        private readonly FATabStripItemChangeTypes m_changeType;

        public TabStripItemChangedEventArgs(FATabStripItem item, FATabStripItemChangeTypes changeType)
        {
            m_item = item;
            m_changeType = changeType;
        }

        public FATabStripItem Item
        {
            get { return m_item; }
        }

        public FATabStripItemChangeTypes ChangeType
        {
            get { return m_changeType; }
        }
    }

    public class TabStripItemClosingEventArgs : EventArgs
    {
        private readonly FATabStripItem m_item;

        public TabStripItemClosingEventArgs(FATabStripItem item)
        {
            m_item = item;
        }

        public FATabStripItem Item
        {
            get { return m_item; }
        }

        /// <summary>
        /// Cancel starts false. If any handler sets it to true, the item stays.
        /// </summary>
        public bool Cancel { get; set; }
    }
}
