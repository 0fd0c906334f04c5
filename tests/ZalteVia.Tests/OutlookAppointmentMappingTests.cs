/*
 * Checks that both DevExpress Outlook appointment event argument types, built by reflection, hand
 * back the very appointment and Outlook item they were given.
 */
using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Outlook.Interop;
using Xunit;

namespace ZalteVia.Tests
{
    public class OutlookAppointmentMappingTests
    {
        /// <summary>
        /// An empty local implementation, enough to check by identity that the same instance comes
        /// back.
        /// </summary>
        class OutlookItem : _AppointmentItem { }

        // The two types are obsolete with error, so only code built earlier (here: reflection) can reach them.
        [Theory]
        [InlineData("DevExpress.XtraScheduler.Outlook.OutlookImportAppointmentEventArgs")]
        [InlineData("DevExpress.XtraScheduler.Outlook.OutlookExportAppointmentEventArgs")]
        public void EventArgsHoldTheAppointmentAndTheOutlookItem(string typeName)
        {
            // With throwOnError set to true, a missing type fails the test with an exception
            // instead of returning null.
            Type type = Type.GetType(typeName + ", DevExpressXtraSchedulerOutlook", true);
            var appointment = new Appointment();
            var outlookItem = new OutlookItem();

            var args = (AppointmentEventArgs)Activator.CreateInstance(type, appointment, outlookItem);

            Assert.Same(outlookItem, type.GetProperty("OutlookAppointment").GetValue(args));
            Assert.Same(appointment, args.Appointment);
        }
    }
}
