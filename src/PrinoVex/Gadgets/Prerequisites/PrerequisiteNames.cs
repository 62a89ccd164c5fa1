/*
 * Holds the label strings for prerequisite checks: generic labels for a component, its status and
 * a reason, plus display names for the mail clients, the Outlook profile, Novell, file-system
 * access, the 32-bit OS, .NET Framework 3.5 and Office 2007 or later.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Net.Mail;

namespace PrinoVex.Gadgets.Prerequisites
{
	//################################
	#region 'PrerequisiteNames'
	//################################
	internal class PrerequisiteNames
	{
		//############################################
		#region 'Constants'
        //############################################

        internal const string ComponentName = "Component";
        internal const string StatusName = "Status";
        /// <summary>
        /// Differs from StatusName in prefix and case, so a case-sensitive lookup treats the two as
        /// separate keys.
        /// </summary>
        internal const string IsStatusName = "isStatus";
        internal const string ReasonName = "Reason";
        internal const string OutlookName = "Outlook";
        internal const string LotusNotesName  = "Lotus Notes";
        /// <summary>
        /// Differs from OutlookName, so "Outlook" and "Outlook Component" can be reported as
        /// separate entries.
        /// </summary>
        internal const string OutlookComponentName = "Outlook Component";
        internal const string LotusNotesComponentName  = "Lotus Notes Component";
        internal const string OutlookProfileConfiguredName = "Outlook Profile Configured";
        internal const string NovellInstalledName = "Novell Installed";
        internal const string AccessToFileSystemName = "Access To File System";
        internal const string OperatingSystem32BitName  = "32 Bit Operating SysTem";
        internal const string NetFramework35Name  = ".Net Framework 3.5";
        internal const string Office2007OrAboveName = "Microsoft Office 2007 or Above Version";

        #endregion	
	}
	#endregion
	//################################
}
