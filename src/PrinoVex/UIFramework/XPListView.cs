using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;



namespace PrinoVex.UIFramework
{
	public class ListViewItemEventArgs : EventArgs
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListViewItemEventArgs(XPListViewItem item)
		{
			this.m_item = new XPListViewItem();
			this.m_item = item;
		}
		public XPListViewItem Item
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.m_item;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.m_item = value;
			}
		}
		private XPListViewItem m_item;
	}
	
	public class CancelExportEventArgs : EventArgs
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CancelExportEventArgs()
		{
			this.m_bStopExport = true;
		}
		
		public bool m_bStopExport;
	}
}

namespace PrinoVex.UIFramework
{
	public class XPListViewItem : ListViewItem
	{
	}
}
