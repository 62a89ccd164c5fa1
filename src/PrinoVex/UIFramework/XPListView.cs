/*
 * Defines event argument types, one carrying an XPListViewItem and one carrying a public stop
 * flag, plus XPListViewItem, which is the item type those arguments refer to.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;



namespace PrinoVex.UIFramework
{
	public class ListViewItemEventArgs : EventArgs
	{
		public ListViewItemEventArgs(XPListViewItem item)
		{
			this.m_item = item;
		}
		public XPListViewItem Item
		{
			get
			{
				return this.m_item;
			}
			set
			{
				this.m_item = value;
			}
		}
		private XPListViewItem m_item;
	}
	
	public class CancelExportEventArgs : EventArgs
	{
		public CancelExportEventArgs()
		{
			// The flag starts true, so it reads false only if someone sets it.
			this.m_bStopExport = true;
		}
		
		public bool m_bStopExport;
	}
}

namespace PrinoVex.UIFramework
{
	/// <summary>
	/// Adds no members, so it behaves exactly like ListViewItem.
	/// </summary>
	public class XPListViewItem : ListViewItem
	{
	}
}
