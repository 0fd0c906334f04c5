// Stand-in for DevExpress.XtraScheduler (scheduler appointments and their import/export events):
// only what DevExpressXtraSchedulerOutlook derives from.
using System;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// A scheduler appointment.
    /// </summary>
    public class Appointment
    {
    }

    /// <summary>
    /// An event about one appointment, holding the appointment it is given.
    /// </summary>
    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment apt)
        {
            Appointment = apt;
        }

        public Appointment Appointment { get; private set; }
    }

    /// <summary>
    /// Raised for an appointment being imported.
    /// </summary>
    public class ImportAppointmentEventArgs : AppointmentEventArgs
    {
        public ImportAppointmentEventArgs(Appointment apt) : base(apt) { }
    }

    /// <summary>
    /// Raised for an appointment being exported.
    /// </summary>
    public class ExportAppointmentEventArgs : AppointmentEventArgs
    {
        public ExportAppointmentEventArgs(Appointment apt) : base(apt) { }
    }
}

namespace DevExpress.XtraScheduler.Outlook.Interop
{
    /// <summary>
    /// Stand-in for the Outlook interop appointment item.
    /// </summary>
    public interface _AppointmentItem
    {
    }
}
