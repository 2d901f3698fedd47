// Stand-in for the control-field extractors of the MARC library
// (SobekCM.Bib_Package.MARC.ControlFields), written from the callers.
namespace SobekCM.Bib_Package.MARC.ControlFields
{
    /// <summary> 007 map: 00-07 </summary>
    public class Map007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Map007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 1, 1) { }
    }

    /// <summary> 007 electronic resource: 00-05, 06-08, 09-13 </summary>
    public class E_Resources007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public E_Resources007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 3, 1, 1, 1, 1, 1) { }
    }

    /// <summary> 007 globe: 00-05 </summary>
    public class Globe007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Globe007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1) { }
    }

    /// <summary> 007 tactile material: 00-02, 03-04, 05, 06-08, 09 </summary>
    public class Tactile_Material007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Tactile_Material007_Extract(string value) : base(value, 1, 1, 1, 2, 1, 3, 1) { }
    }

    /// <summary> 007 projected graphic: 00-08 </summary>
    public class Projected_Graphic007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Projected_Graphic007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 1, 1, 1) { }
    }

    /// <summary> 007 microform: 00-05, 06-08, 09-12 </summary>
    public class Microform007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Microform007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 3, 1, 1, 1, 1) { }
    }

    /// <summary> 007 nonprojected graphic: 00-05 </summary>
    public class Nonprojected_Graphic007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Nonprojected_Graphic007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1) { }
    }

    /// <summary> 007 motion picture: 00-16, 17-22 </summary>
    public class Motion_Picture007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Motion_Picture007_Extract(string value)
            : base(value, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 6) { }
    }

    /// <summary> 007 kit: 00-01 </summary>
    public class Kit007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Kit007_Extract(string value) : base(value, 1, 1) { }
    }

    /// <summary> 007 notated music: 00-01 </summary>
    public class Notated_Music007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Notated_Music007_Extract(string value) : base(value, 1, 1) { }
    }

    /// <summary> 007 text: 00-01 </summary>
    public class Text007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Text007_Extract(string value) : base(value, 1, 1) { }
    }

    /// <summary> 007 unspecified: 00-01 </summary>
    public class Unspecified007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Unspecified007_Extract(string value) : base(value, 1, 1) { }
    }

    /// <summary> 007 remote-sensing image: 00-08, 09-10 </summary>
    public class Remote_Sensing_Image007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Remote_Sensing_Image007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 1, 1, 1, 2) { }
    }

    /// <summary> 007 sound recording: 00-13 </summary>
    public class Sound_Recording007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Sound_Recording007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1) { }
    }

    /// <summary> 007 videorecording: 00-08 </summary>
    public class Videorecording007_Extract : Field_Extract
    {
        /// <summary> Cuts the 007 into its groups </summary>
        public Videorecording007_Extract(string value) : base(value, 1, 1, 1, 1, 1, 1, 1, 1, 1) { }
    }
}
