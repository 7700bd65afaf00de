namespace TelroZa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Different cnc machines supported by TelroZa GCode Maker
    /// </summary>
    public enum CncType
    {
        /// <summary>
        /// Holds zero, so an unset CncType reads as Metroll, not None.
        /// </summary>
        Metroll,
        /// <summary>
        /// Values follow declaration order, so inserting a member renumbers all later ones; only
        /// adding at the end keeps existing numbers.
        /// </summary>
        Howick,
        SimpleLog,
        HowickMetroll,
        HowickMetrollLog,
        None,           // For framing tools and etc (When cnc_ machine prop name undefined).
        PinacleX5,      // For NOt supported CNC
        HundeggerSC1,
        HundeggerBvx21,
        RandekCutSawSPL728,
        BTLX,
        WUP,
        CDT4,
        BTL,
        BtlCltPanels,
        MetCon,
        ScotSim,
        HowickV2,
        RoyalAMS_XL206,
        BvxCltPanels,
        Pinnacle,
        EasyFrameEstiFrame,
        SpidaCncMachine,
        KnudsonKfsT1420,
        MiTekEhxIN4HornetSaw,
        Arkitech,
        EasyFrameEzx
    }
}
