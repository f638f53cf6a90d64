using System.Collections.Generic;
using WelraVan;
using Xunit;

namespace Program.Tests
{
    public class WelraVanTests
    {
        readonly StandIns.WelraVanSource source = new StandIns.WelraVanSource();
        readonly List<string> received = new List<string>();

        [Fact]
        public void EachDialogEventReachesItsOwnHandlerAndTheWrittenValuesComeBack()
        {
            var dialog = Host.Events<__xnDialogs_Event>(this.source);
            dialog.InitDialog += hDlg => this.received.Add("InitDialog " + hDlg);
            dialog.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                this.received.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
                wParam = wParam + 1;
                lParam = 99;
            };
            dialog.FileChange += hDlg => this.received.Add("FileChange " + hDlg);
            dialog.FolderChange += hDlg => this.received.Add("FolderChange " + hDlg);
            dialog.TypeChange += hDlg => this.received.Add("TypeChange " + hDlg);
            dialog.DialogOK += (ref bool bCancel) =>
            {
                this.received.Add("DialogOK " + bCancel);
                bCancel = this.received.Count < 7;
            };
            dialog.DialogClose += () => this.received.Add("DialogClose");

            this.source.Open(3);
            int command = 40, argument = 1;
            this.source.Command(ref command, ref argument);
            this.source.FileChanged();
            this.source.FolderChanged();
            this.source.TypeChanged();
            bool closedFirst = this.source.PressOK();
            bool closedSecond = this.source.PressOK();

            Assert.Equal(new[] { "InitDialog 3", "WMCommand 3 40 1", "FileChange 3", "FolderChange 3", "TypeChange 3", "DialogOK False", "DialogOK False", "DialogClose" }, this.received);
            Assert.Equal(new[] { 41, 99 }, new[] { command, argument });
            Assert.False(closedFirst);
            Assert.True(closedSecond);
        }

        [Fact]
        public void TicksReachTheTimerHandlerUntilItUnsubscribes()
        {
            var timer = Host.Events<__xnTimer_Event>(this.source);
            __xnTimer_OnTimerEventHandler handler = () => this.received.Add("tick");
            timer.OnTimer += handler;

            this.source.Tick();
            this.source.Tick();
            timer.OnTimer -= handler;
            this.source.Tick();

            Assert.Equal(2, this.received.Count);
            Assert.Empty(this.source.Timer.Sinks<object>());
        }
    }
}
