/*
 * Spawns NumberOfNPC identical text objects once at start, so the two Unity text renderers can be
 * compared under the same load. Each object is a yellow "@" at font size 96, placed at the world
 * origin. It is built with TextMeshPro when SpawnType is 0 and with the legacy TextMesh otherwise.
 */
using UnityEngine;


namespace TMPro.Examples
{
    public class Benchmark03 : MonoBehaviour
    {
        /// <summary>
        /// 0 selects TextMeshPro; any other value selects TextMesh.
        /// </summary>
        public int SpawnType = 0;
        public int NumberOfNPC = 12;
        /// <summary>
        /// Read only on the TextMesh path, which takes both the font and its material from it, so
        /// it must be assigned whenever SpawnType is nonzero.
        /// </summary>
        public Font TheFont;

        void Awake()
        {
        }


        void Start()
        {
            // Spawn NPC Game Objects.
            for (int i = 0; i < NumberOfNPC; i++)
            {
                if (SpawnType == 0)
                {
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);
                    TextMeshPro text = go.AddComponent<TextMeshPro>();
                    text.alignment = TextAlignmentOptions.Center;
                    text.fontSize = 96;
                    text.text = "@";
                    text.color = new Color32(255, 255, 0, 255);
                }
                else
                {
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);
                    TextMesh text = go.AddComponent<TextMesh>();
                    // The renderer draws with the font's own material, so the glyphs come from the
                    // same texture the font uses.
                    go.GetComponent<Renderer>().sharedMaterial = TheFont.material;
                    text.font = TheFont;
                    text.anchor = TextAnchor.MiddleCenter;
                    text.fontSize = 96;
                    text.color = new Color32(255, 255, 0, 255);
                    text.text = "@";
                }
            }
        }
    }
}
