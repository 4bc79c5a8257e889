/*
 * Holds fixed lists of home-mode descriptions for motion controller series, one static string
 * array per series. The constructors do nothing, and each list lives in the static item field, so
 * code in the assembly can read it without making an instance. The three lists number their modes
 * differently: in the P and N lists an entry's index equals its mode number, but in the E list it
 * does not.
 */
namespace MotionBuilder4
{
    /// <summary>
    /// Thirteen entries. Index i holds the text for MODE i, so a selected index from 0 to 12 is
    /// also the mode number. Modes 9 to 12 reuse modes 0, 3, 5 and 8, then run until the deviation
    /// counter reaches 0.
    /// </summary>
    public class HomeModeItemList_P
    {
        /// <summary>
        /// Empty, because the item list is static and needs no instance state.
        /// </summary>
        public HomeModeItemList_P()
        {
            //empty
        }


        /// <summary>
        /// Home Mode Items for SIO-P, SIO-D
        /// </summary>

        //Default item list divided into series
        internal static string[] item =
        {
            "MODE 0 : ORG ON > Stop",
            "MODE 1 : ORG On > Back(Vr) > ORG OFF > Foward(Vr) > ORG ON > Stop",
            "MODE 2 : ORG On > Slow Down(Vini) > Stop on EZ Count",
            "MODE 3 : ORG  > Stop on EZ Count",
            "MODE 4 : ORG ON > Back(Vr) > Stop on EZ Count",
            "MODE 5 : ORG ON > Back(Vwrok) > Stop on EZ Count",
            "MODE 6 : EL ON > Back(Vr) > EL OFF > Stop",
            "MODE 7 : EL ON > Back(Vr) > EL OFF > Stop on EZ Count",
            "MODE 8 : EL ON > Back(Vwork) > Stop on EZ Count",
            "MODE 9 : MODE 0 > Operate till dev.counter 0",
            "MODE 10 : MODE 3 > Operate till dev.counter 0",
            "MODE 11 : MODE 5 > Operate till dev.counter 0",
            "MODE 12 : MODE 8 > Operate till dev.counter 0",
        };
    }

    /// <summary>
    /// Five entries. Index equals mode number, 0 to 4, as in the P list, but the phase wording
    /// differs from the P list's speed names.
    /// </summary>
    public class HomeModeItemList_N
    {
        /// <summary>
        /// Empty, because the item list is static and needs no instance state.
        /// </summary>
        public HomeModeItemList_N()
        {
            //empty
        }


        /// <summary>
        /// Home Mode Items for SIO-N
        /// </summary>

        //Default item list divided into series
        internal static string[] item =
        {
            "MODE 0 : ORG ON > Stop",
            "MODE 1 : ORG On > Back(Phase1) > ORG OFF > Foward(Phase2) > ORG ON > Stop",
            "MODE 2 : ORG On -> Slow Down(Phase1) -> Stop in EZ Count",
            "MODE 3 : EL On > Back(Phase1) > EL OFF > Foward(Phase2) > >EL ON > Stop",
            "MODE 4 : EL On -> Stop - > Back(Phase1) -> Stop on EZ Count",
        };
    }

    /// <summary>
    /// Forty-five entries with gaps in the numbering, so an index is not a mode number. Indices
    /// 0–13 hold modes 1–14, index 14 holds MODE 17, indices 28–31 hold modes 33, 34, 35 and 37,
    /// and index 32 starts the 101 series. Modes 35 and 37 have the same text after the number, as
    /// do 101 and 111, so only the leading number tells them apart.
    /// </summary>
    public class HomeModeItemList_E
    {
        /// <summary>
        /// Empty, because the item list is static and needs no instance state.
        /// </summary>
        public HomeModeItemList_E()
        {
            //empty
        }


        /// <summary>
        /// Home Mode Items for SIO-E
        /// </summary>
        internal static string[] item =
        {
        "MODE 1 : -EL & Index Pulse",
        "MODE 2 : +EL & Index Pulse",
        "MODE 3 : (+)ORG & Index Pulse direction reversal",
        "MODE 4 : (+)ORG & Index Pulse no direction change",
        "MODE 5 : (-)ORG & Index Pulse direction reversal",
        "MODE 6 : (-)ORG & Index Pulse no direction change",
        "MODE 7 : on (+)ORG -Index Pulse",
        "MODE 8 : on (+)ORG +Index Pulse",
        "MODE 9 : After (+)ORG reverse +Index Pulse",
        "MODE 10 :After (+)ORG +Index Pulse",
        "MODE 11 : on (-)ORG -Index Pulse",
        "MODE 12 : on (-)ORG +Index Pulse",
        "MODE 13 : After (-)ORG reverse +Index Pulse",
        "MODE 14 : After (-)ORG +Index Pulse",
        "MODE 17 : Same as 1 without Index Pulse",
        "MODE 18 : Same as 2 without Index Pulse",
        "MODE 19 : Same as 3 without Index Pulse",
        "MODE 20 : Same as 4 without Index Pulse",
        "MODE 21 : Same as 5 without Index Pulse",
        "MODE 22 : Same as 6 without Index Pulse",
        "MODE 23 : Same as 7 without Index Pulse",
        "MODE 24 : Same as 8 without Index Pulse",
        "MODE 25 : Same as 9 without Index Pulse",
        "MODE 26 : Same as 10 without Index Pulse",
        "MODE 27 : Same as 11 without Index Pulse",
        "MODE 28 : Same as 12 without Index Pulse",
        "MODE 29 : Same as 13 without Index Pulse",
        "MODE 30 : Same as 14 without Index Pulse",
        "MODE 33 : On Index Pulse (+) Direction",
        "MODE 34 : On Index Pulse (-) Direction",
        "MODE 35 : Current Position = Home",
        "MODE 37 : Current Position = Home",

        "MODE 101 : ORG ON > STOP",
        "MODE 102 : ORG ON > STOP > FWD > Z-Pulse ON > STOP",
        "MODE 103 : ORG ON > STOP > BWD > Z-Pulse ON > STOP",
        "MODE 104 : ORG ON > STOP > BWD > ORG OFF > STOP > FWD(HomeSpec) > ORG ON > STOP",
        "MODE 105 : ORG ON > STOP > BWD > ORG OFF > STOP > FWD(HomeSpec) > ORG ON > STOP > FWD(HS) > Z-Pulse ON > STOP",
        "MODE 106 : ORG ON > STOP > BWD > ORG OFF > STOP > FWD(HomeSpec) > ORG ON > STOP > BWD(HS) > Z-Pulse ON > STOP",
        "MODE 107 : EL ON > STOP > BWD(HS) > EL OFF > STOP",
        "MODE 108 : EL ON > STOP > BWD(HS) > EL OFF > STOP > BWD(HS) > Z-Pulse ON > STOP",
        "MODE 109 : EL ON > STOP > BWD(HS) > EL OFF > STOP > FWD(HS) > EL ON > STOP",
        "MODE 110 : EL ON > STOP > BWD(HS) > EL OFF > STOP > FWD(HS) > EL ON > STOP > BWD > Z-Pulse ON > STOP",
        "MODE 111 : ORG ON > STOP",
        "MODE 114 : ORG ON > STOP > BWD > ORG OFF > STOP > FWD(HomeSpec) > ORG ON > STOP",
        "MODE 117 : EL ON > STOP > BWD(HS) > EL OFF > STOP"    
        };
    }
}
