// Stand-in of the WelraVan dialog and timer components' event source: it hands out a connection
// point for __xnDialogs and one for __xnTimer, and raises the events on the advised sinks the way a
// dialog and a timer would, using what the handlers write back into the by-ref arguments.
using System;
using System.Runtime.InteropServices.ComTypes;
using WelraVan;

namespace StandIns
{
    public sealed class WelraVanSource : IConnectionPointContainer
    {
        public readonly ConnectionPoint Dialogs = new ConnectionPoint();
        public readonly ConnectionPoint Timer = new ConnectionPoint();

        public int Handle { get; private set; }
        public bool IsOpen { get; private set; }

        void Raise(Action<__xnDialogs> call)
        {
            this.Dialogs.Sinks<__xnDialogs>().ForEach(call);
        }

        public void Open(int hDlg)
        {
            this.Handle = hDlg;
            this.IsOpen = true;
            this.Raise(sink => sink.InitDialog(hDlg));
        }

        // A command sent to the dialog; the handlers may rewrite both parameters.
        public void Command(ref int wParam, ref int lParam)
        {
            int w = wParam, l = lParam;
            this.Raise(sink => sink.WMCommand(this.Handle, ref w, ref l));
            wParam = w;
            lParam = l;
        }

        public void FileChanged()
        {
            this.Raise(sink => sink.FileChange(this.Handle));
        }

        public void FolderChanged()
        {
            this.Raise(sink => sink.FolderChange(this.Handle));
        }

        public void TypeChanged()
        {
            this.Raise(sink => sink.TypeChange(this.Handle));
        }

        // OK closes the dialog unless a handler cancels it; answers whether it closed.
        public bool PressOK()
        {
            bool cancel = false;
            this.Raise(sink => sink.DialogOK(ref cancel));
            if (!cancel)
            {
                this.IsOpen = false;
                this.Raise(sink => sink.DialogClose());
            }
            return !cancel;
        }

        public void Tick()
        {
            this.Timer.Sinks<__xnTimer>().ForEach(sink => sink.OnTimer());
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(__xnDialogs).GUID ? (IConnectionPoint)this.Dialogs.ComObject
                : riid == typeof(__xnTimer).GUID ? (IConnectionPoint)this.Timer.ComObject : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
