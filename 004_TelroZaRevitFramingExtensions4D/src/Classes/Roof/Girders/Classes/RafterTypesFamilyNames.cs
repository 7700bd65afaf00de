namespace TelroZa.Revit.FramingExtensions4D.Classes.Roof.Girders.Classes
{
    /// <summary>
    /// Holds one family name per kind of roof framing member. Each is a plain settable string with
    /// no default, so a name never assigned stays null. This class does not check that a name
    /// matches a loaded family.
    /// </summary>
    public class RafterTypesFamilyNames
    {
        /// <summary>
        /// Семейство типа многослолйной балки
        /// </summary>
        public string FAMILY_COMMON_BEAM { get; set; }

        /// <summary>
        /// Семейство балок крыши
        /// </summary>
        public string FAMILY_ROOF_BEAM { get; set; }

        /// <summary>
        /// Семейство для стропил
        /// </summary>
        public string FAMILY_COMMON_RAFTER { get; set; }

        /// <summary>
        /// Семейство балки конька вальмы
        /// </summary>
        public string  FAMILY_HIP_BEAM { get; set; }

        /// <summary>
        /// Семество для долины
        /// </summary>
        public string FAMILY_VALLEY_BEAM { get; set; }

        /// <summary>
        /// Семейство типа балки конька
        /// </summary>
        public string FAMILY_RIDGE_BEAM { get; set; }

        /// <summary>
        /// Семейство типа балки-прогона
        /// </summary>
        public string FAMILY_GIRDER_BEAM { get; set; }

        /// <summary>
        /// Семейство типа балки затяжки
        /// </summary>
        public string FAMILY_COLLAR_BEAM { get; set; }

        /// <summary>
        /// Семейство типа двойной балки затяжки
        /// </summary>
        public string FAMILY_COLLAR_DOUBLE_BEAM { get; set; }

        /// <summary>
        /// Семейство типа балки обрешётки
        /// </summary>
        public string FAMILY_BATTEN_BEAM { get; set; }

        /// <summary>
        /// Семейство типа метки обрешётки
        /// </summary>
        public string FAMILY_FRAMING_SORT_TAG { get; set; }

        /// <summary>
        /// Семейство типа слеше в мансарде
        /// </summary>
        public string FAMILY_SLEEPER { get; set; }

        /// <summary>
        /// Семейство типа основы мансарды
        /// </summary>
        public string FAMILY_TRIMMER { get; set; }
        /// <summary>
        /// Dormer frame family names for the front double, side mono and side double members. Like
        /// the others, each stays null until set.
        /// </summary>
        public string FAMILY_DORMER_FRAME_FRONT_DOUBLE{ get; set; }
        public string FAMILY_DORMER_FRAME_SIDE_MONO { get; set; }
        public string FAMILY_DORMER_FRAME_SIDE_DOUBLE { get; set; }
    }
}
