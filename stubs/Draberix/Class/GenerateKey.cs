// Stand-in for the framework's mask and key settings of kcmTextBox (Draberix.Class): settings that the designer
// code of the program fills, each with its features off; no caller turns them on.
namespace Draberix.Class
{
    public enum TypeMask { None }

    /// <summary>Whether a date box generates a key, and the days added or removed by it.</summary>
    public class GenerateKey
    {
        public int DaysAdd { get; set; }
        public int DaysRemove { get; set; }
        public bool EnableGenerateKey { get; set; }
        public bool EnableGenerateRange { get; set; }
        public bool EnableSaveLog { get; set; }
        public bool EnableSaveLogInLocalHost { get; set; }
    }

    /// <summary>A named mask for a text box.</summary>
    public class MaskName
    {
        public string Name { get; set; }
        public bool AutoReplaceMask { get; set; }
        public bool UseTextMask { get; set; }
    }

    /// <summary>An edit mask for a text box.</summary>
    public class MaskType
    {
        public TypeMask Type { get; set; }
        public string EditMask { get; set; }
        public bool AutoRemove { get; set; }
    }
}
