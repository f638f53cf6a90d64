using System;
using System.Collections.Generic;
using NorvoRa;
using Xunit;

namespace Program.Tests
{
    public class NorvoRaTests
    {
        readonly StandIns.ErrorManager component = new StandIns.ErrorManager();
        readonly xnErrorsClass errors;
        readonly __xnErrors_Event events;
        readonly List<string> received = new List<string>();

        public NorvoRaTests()
        {
            this.errors = Host.Wrap<xnErrorsClass>(this.component);
            this.events = Host.Events<__xnErrors_Event>(this.errors);
        }

        __xnErrors_OnErrorEventHandler Handler(string name)
        {
            return (number, description, source, helpFile, helpContext, lastDllError) =>
                this.received.Add(name + ":" + number + "/" + description + "/" + source + "/" + helpFile + "/" + helpContext + "/" + lastDllError);
        }

        void Report(int number)
        {
            this.errors.Monitoring(new StandIns.ErrObject(number, "d", "s"), null, "m", "f");
        }

        [Fact]
        public void MonitoringHandsTheErrorOverAndReturnsTheActionSet()
        {
            this.component.Action = eErrorsManagement.iErrAsk;
            var app = new object();

            var action = this.errors.Monitoring(new StandIns.ErrObject(5, "Invalid call", "Billing", "billing.chm", 7, 3), app, "modBilling", "Post", true);

            Assert.Equal(eErrorsManagement.iErrAsk, action);
            Assert.Equal(new object[] { 5, "Invalid call", "Billing", "billing.chm", 7, 3, 1 },
                new object[] { this.component.ErrNumber, this.component.ErrDescription, this.component.ErrSource, this.component.ErrHelpFile, this.component.ErrHelpContext, this.component.ErrLastDllError, this.component.ErrsCount });
            Assert.Same(app, this.component.LastApp);
            Assert.True(this.component.LastCustom);
            Assert.Equal("modBilling.Post", this.errors.WhoCreatedMe());
            this.errors.Monitoring(new StandIns.ErrObject(6, "Overflow", "Billing"), app, "modBilling", "Sum");
            Assert.False(this.component.LastCustom);
            this.errors.ClearError();
            Assert.Equal(0, this.component.ErrNumber);
            Assert.Equal("", this.component.ErrDescription);
            this.errors.Finalize();
            Assert.True(this.component.Finalized);
        }

        [Fact]
        public void SettingsAndErrorDetailsCrossThroughTheV0Cast()
        {
            var settings = (xnErrors___v0)this.errors;
            settings.StepName = "Closing";
            settings.ShowDetails = true;
            settings.LogFile = "errors.log";
            settings.ExternalTag = "tag";
            settings.CustomText = "custom";
            settings.Action = eErrorsManagement.iErrResumeNext;
            settings.ErrsCount = 4;
            settings.MaxLogLength = 2048;
            settings.ErrLine = 120;
            settings.NeverAsk = true;
            Assert.Equal(new object[] { "Closing", true, "errors.log", "tag", "custom", eErrorsManagement.iErrResumeNext, 4, 2048, 120, true },
                new object[] { this.component.StepName, this.component.ShowDetails, this.component.LogFile, this.component.ExternalTag, this.component.CustomText, this.component.Action, this.component.ErrsCount, this.component.MaxLogLength, this.component.ErrLine, this.component.NeverAsk });

            Assert.Equal(eErrorsManagement.iErrResumeNext, settings.Monitoring(new StandIns.ErrObject(9, "Subscript out of range", "Stock", "stock.chm", 12, 87), null, "m", "f"));
            Assert.Equal(new object[] { 9, "Subscript out of range", "Stock", "stock.chm", 12, 87, 5, "Closing", 2048, true },
                new object[] { settings.ErrNumber, settings.ErrDescription, settings.ErrSource, settings.ErrHelpFile, settings.ErrHelpContext, settings.ErrLastDllError, settings.ErrsCount, settings.StepName, settings.MaxLogLength, settings.NeverAsk });

            settings.ErrNumber = 13;
            settings.ErrDescription = "Type mismatch";
            settings.ErrSource = "Orders";
            settings.ErrHelpFile = "orders.chm";
            settings.ErrHelpContext = 1;
            settings.ErrLastDllError = 2;
            Assert.Equal(new object[] { 13, "Type mismatch", "Orders", "orders.chm", 1, 2 },
                new object[] { this.component.ErrNumber, this.component.ErrDescription, this.component.ErrSource, this.component.ErrHelpFile, this.component.ErrHelpContext, this.component.ErrLastDllError });
            settings.ClearError();
            Assert.Equal("", settings.ErrSource);
        }

        [Fact]
        public void OnErrorReachesEverySubscribedHandlerWithItsValues()
        {
            this.events.OnError += this.Handler("a");
            this.events.OnError += this.Handler("b");

            this.errors.Monitoring(new StandIns.ErrObject(70, "Permission denied", "Files", "files.chm", 3, 5), null, "m", "f");

            Assert.Equal(new[] { "a:70/Permission denied/Files/files.chm/3/5", "b:70/Permission denied/Files/files.chm/3/5" }, this.received);
        }

        [Fact]
        public void ProviderAddsAndRemovesOneSinkPerCall()
        {
            var handler = this.Handler("h");
            this.events.OnError -= handler;
            this.events.OnError += handler;
            this.events.OnError += handler;
            this.events.OnError -= this.Handler("never added");
            this.Report(1);
            Assert.Equal(2, this.received.Count);

            this.events.OnError -= handler;
            this.Report(2);
            Assert.Equal(3, this.received.Count);
            Assert.Equal(1, this.component.Lookups);

            this.events.OnError -= handler;
            this.Report(3);
            Assert.Equal(3, this.received.Count);
            Assert.Empty(this.component.OnErrorPoint.Sinks<object>());

            this.events.OnError += handler;
            this.Report(4);
            Assert.Equal(2, this.component.Lookups);
            Assert.Equal("h:4/d/s//0/0", this.received[3]);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkLeft()
        {
            this.events.OnError += this.Handler("a");
            this.events.OnError += this.Handler("b");

            ((IDisposable)this.events).Dispose();
            this.Report(1);

            Assert.Empty(this.received);
            Assert.Empty(this.component.OnErrorPoint.Sinks<object>());
            this.events.OnError += this.Handler("c");
            this.Report(2);
            Assert.Equal(new[] { "c:2/d/s//0/0" }, this.received);
        }
    }
}
