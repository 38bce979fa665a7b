// Stand-in for the text mesh package's types (TMPro): TextMeshPro, its alignment options and
// the input validator base class. Nothing is drawn.
namespace TMPro
{
    using UnityEngine;

    public enum TextAlignmentOptions { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public class TextMeshPro : MonoBehaviour
    {
        public TextAlignmentOptions alignment { get; set; }
        public float fontSize { get; set; }
        public string text { get; set; }
        public Color color { get; set; }
    }

    public abstract class TMP_InputValidator
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }
}
