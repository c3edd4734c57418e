namespace LorlaRo.Revobolt
{
    /// <summary>
    /// One entry of the lock's audit log, kept as the byte the lock sent.
    /// </summary>
    public class RevoBoltEvent
    {
        public byte Raw { get; private set; }

        public RevoBoltEvent(byte raw)
        {
            Raw = raw;
        }
    }
}
