/*
 * Two event-argument classes each pair a scheduler Appointment, handed to the base import or
 * export arguments, with the Outlook interop appointment item it maps to. Both are marked Obsolete
 * with the error flag set, so any code that uses them fails to compile, and they are hidden from
 * editor browsing.
 */
using System;
using OL = DevExpress.XtraScheduler.Outlook.Interop;
using DevExpress.XtraScheduler.Outlook;
using System.ComponentModel;
namespace DevExpress.XtraScheduler.Outlook
{
	#region OutlookImportAppointmentEventArgs
	[EditorBrowsable(EditorBrowsableState.Never)] 
	[Obsolete("You should use the 'OutlookAppointmentImportedEventArgs' or 'OutlookAppointmentSynchronizedEventArgs' instead",true)]
	[CLSCompliant(false)]
	public class OutlookImportAppointmentEventArgs : ImportAppointmentEventArgs
	{
		/// <summary>
		/// Set once by the constructor and never reassigned; OutlookAppointment returns this same
		/// reference.
		/// </summary>
		OL._AppointmentItem olApt;
		public OutlookImportAppointmentEventArgs(Appointment apt, OL._AppointmentItem olApt)
			: base(apt)
		{
			this.olApt = olApt;
		}
		public DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem OutlookAppointment { get { return olApt; } }
	}
	#endregion

	#region OutlookExportAppointmentEventArgs
	[EditorBrowsable(EditorBrowsableState.Never)] 
	[Obsolete("You should use the 'OutlookAppointmentExportedEventArgs' or 'OutlookAppointmentSynchronizedEventArgs' instead", true)]
	[CLSCompliant(false)]
	public class OutlookExportAppointmentEventArgs : ExportAppointmentEventArgs
	{
		OL._AppointmentItem olApt;
		/// <summary>
		/// The scheduler appointment goes to ExportAppointmentEventArgs, while the Outlook item is
		/// kept here.
		/// </summary>
		public OutlookExportAppointmentEventArgs(Appointment apt, OL._AppointmentItem olApt)
			: base(apt)
		{
			this.olApt = olApt;
		}
		public DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem OutlookAppointment { get { return olApt; } }
	}
	#endregion
}
