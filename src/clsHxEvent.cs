using System;

namespace HowLongSince
{
    /// <summary>
    /// A historical event as saved in a .hevnt file. Only String and DateTime fields, so that
    /// HxEventBinder in Form1 can read it back.
    /// </summary>
    [Serializable]
    public class clsHxEvent
    {
        public String shortDesc;
        public String longerDesc;
        public DateTime dtHxEvent;

        public clsHxEvent()
        {
        }

        public clsHxEvent(String _shortDesc, String _longerDesc, DateTime _dtHxEvent)
        {
            this.shortDesc = _shortDesc;
            this.longerDesc = _longerDesc;
            this.dtHxEvent = _dtHxEvent;
        }
    }
}
