// Stand-in of the time-survey component's error list (cptTimeSurveyErrs) and of the IEnumVARIANT
// its _NewEnum hands out, both laid out in native memory: Mono's enumerator marshaller cannot hand
// a managed enumerator out, but it wraps a native IEnumVARIANT that comes in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;

namespace StandIns
{
    public sealed class TimeSurveyErrs : NativeComObject
    {
        static readonly Guid IID_IEnumVARIANT = new Guid("00020404-0000-0000-C000-000000000046");
        static readonly int VariantSize = IntPtr.Size == 8 ? 24 : 16;

        delegate int NewEnumMethod(IntPtr self, out IntPtr ppEnum);
        delegate int NextMethod(IntPtr self, int celt, IntPtr rgVar, IntPtr pCeltFetched);
        delegate int ResetMethod(IntPtr self);

        readonly List<string> messages;

        public TimeSurveyErrs(IEnumerable<string> messages)
        {
            this.messages = messages.ToList();
            // IDispatch's four methods, then _NewEnum (DispId -4).
            this.Layout(typeof(_cptTimeSurveyErrs).GUID, NotCalled(), NotCalled(), NotCalled(), NotCalled(), new NewEnumMethod(this.NewEnum));
        }

        public cptTimeSurveyErrs Interface
        {
            get { return (cptTimeSurveyErrs)this.ComObject; }
        }

        int NewEnum(IntPtr self, out IntPtr ppEnum)
        {
            ppEnum = new Enumerator(this.messages).Pointer;
            return 0;
        }

        sealed class Enumerator : NativeComObject
        {
            readonly List<string> messages;
            int position;

            public Enumerator(List<string> messages)
            {
                this.messages = messages;
                // Next, Skip, Reset, Clone
                this.Layout(IID_IEnumVARIANT, new NextMethod(this.Next), NotCalled(), new ResetMethod(this.Reset), NotCalled());
            }

            int Next(IntPtr self, int celt, IntPtr rgVar, IntPtr pCeltFetched)
            {
                int fetched = 0;
                for (; fetched < celt && this.position < this.messages.Count; fetched++)
                {
                    Marshal.GetNativeVariantForObject(this.messages[this.position++], IntPtr.Add(rgVar, fetched * VariantSize));
                }
                if (pCeltFetched != IntPtr.Zero)
                {
                    Marshal.WriteInt32(pCeltFetched, fetched);
                }
                return fetched == celt ? 0 : 1;
            }

            int Reset(IntPtr self)
            {
                this.position = 0;
                return 0;
            }
        }
    }
}
