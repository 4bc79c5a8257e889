/*
 * Describes one digital input or output channel and builds its display label. The constructor
 * derives a local channel from the global one minus the owning FormIoInfo's chOffset and copies
 * its DO flag. GetName and GetLogic then show either number in decimal or hex, or the custom name,
 * with GetLogic adding the logic line.
 */
namespace QualeRio.IO
{
    public class DioInfo
    {
        protected FormIoInfo info;

        protected int axisID = 0;
        protected readonly int globalCh = 0; // 전역 채널 번호
        protected readonly int localCh = 0; // 로컬 채널 번호
        protected int errorCode = 0;

        protected bool state = false;
        protected bool isDo = false;
        public bool isVisible = true;
        public string name = "";

        /// <summary>
        /// Example: channel 20 with chOffset 16 gives globalCh 20 and localCh 4; the two readonly
        /// channel fields can only be set here.
        /// </summary>
        public DioInfo(FormIoInfo info, int channel)
        {
            this.info = info;
            globalCh = channel;
            localCh = channel - info.chOffset;
            // isDo is copied once, so later changes to info.isDo or to the separate IsDO property
            // do not alter the DI/DO prefix in the labels.
            isDo = info.isDo;
        }

        public virtual bool State { get; set; }
        public virtual bool Logic { get; set; }
        public int Channel { get => globalCh; }
        public bool IsDO { get; set; }

        public string GetName(Item.IoChannelDisplayType type)
        {
            switch (type)
            {
                case Item.IoChannelDisplayType.Custom:
                    return name;

                case Item.IoChannelDisplayType.Dec_Global:
                    return $"{(isDo ? "DO" : "DI")} {globalCh}";

                case Item.IoChannelDisplayType.Dec_Local:
                    return $"{(isDo ? "DO" : "DI")} {localCh}";

                case Item.IoChannelDisplayType.Hex_Global:
                    // Hex uses uppercase digits with no prefix, so globalCh 20 on an output shows
                    // as "DO 14".
                    return $"{(isDo ? "DO" : "DI")} {globalCh:X}";

                case Item.IoChannelDisplayType.Hex_Local:
                    return $"{(isDo ? "DO" : "DI")} {localCh:X}";

                default:
                    return name;
            }
        }

        public string GetLogic(Item.IoChannelDisplayType type)
        {
            switch (type)
            {
                case Item.IoChannelDisplayType.Custom:
                    // The label is followed by a CRLF and "Logic B" when Logic is true, "Logic A"
                    // when false; unknown display types fall back to this custom form.
                    return $"{name}\r\n{(Logic ? "Logic B" : "Logic A")}";

                case Item.IoChannelDisplayType.Dec_Global:
                    return $"{(isDo ? "DO" : "DI")} {globalCh}\r\n{(Logic ? "Logic B" : "Logic A")}";

                case Item.IoChannelDisplayType.Dec_Local:
                    return $"{(isDo ? "DO" : "DI")} {localCh}\r\n{(Logic ? "Logic B" : "Logic A")}";

                case Item.IoChannelDisplayType.Hex_Global:
                    return $"{(isDo ? "DO" : "DI")} {globalCh:X}\r\n{(Logic ? "Logic B" : "Logic A")}";

                case Item.IoChannelDisplayType.Hex_Local:
                    return $"{(isDo ? "DO" : "DI")} {localCh:X}\r\n{(Logic ? "Logic B" : "Logic A")}";

                default:
                    return $"{name}\r\n{(Logic ? "Logic B" : "Logic A")}";
            }
        }
    }
}
