// Stand-in of the VBA Err object that a caller hands to the error manager: the values it reads.
namespace StandIns
{
    public sealed class ErrObject : VBA.ErrObject
    {
        public ErrObject(int number, string description, string source, string helpFile = "", int helpContext = 0, int lastDllError = 0)
        {
            this.Number = number;
            this.Description = description;
            this.Source = source;
            this.HelpFile = helpFile;
            this.HelpContext = helpContext;
            this.LastDllError = lastDllError;
        }

        public int Number { get; private set; }
        public string Description { get; private set; }
        public string Source { get; private set; }
        public string HelpFile { get; private set; }
        public int HelpContext { get; private set; }
        public int LastDllError { get; private set; }
    }
}
