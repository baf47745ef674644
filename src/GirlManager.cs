/*
 * Dresses five character models once, at scene start, from the outfit names stored in GameVar,
 * with one set of GIRL_<position>_LAST_WEAR_* values for each Transform. For each model it walks
 * the same seven slots in a fixed order: top, hair, bottom, socks, shoes, face, bikini. A slot
 * with a non-empty name gets its child object activated and a texture loaded from Resources at
 * "<Folder>/<name>" assigned to that child's renderer; top and hair also load a second texture for
 * material 1. The LAST_CLOTH_OR_BIKINI flag lets top and bottom run when true and bikini run when
 * false. The two private textures are scratch values that each slot overwrites.
 */
using UnityEngine;

public class GirlManager : MonoBehaviour
{
    /// <summary>
    /// Each of these five Transforms must have direct children named top, hair, bottom, socks,
    /// shoes, face and bikini; FindChild returns null for a missing child, and the next member
    /// access then throws a NullReferenceException.
    /// </summary>
    public Transform Girl_front;
    public Transform Girl_right01;
    public Transform Girl_right02;
    public Transform Girl_left01;
    public Transform Girl_left02;

    /// <summary>
    /// Scratch holder reused by every slot in Start; after Start it holds only the last texture
    /// loaded, which here is whichever single-material slot ran last for the last model.
    /// </summary>
    private Texture t;
    /// <summary>
    /// Second texture, used only by the top and hair slots for material index 1; like t, it is
    /// overwritten each time and has no meaning between blocks.
    /// </summary>
    private Texture t_back;

    /// <summary>
    /// Runs once when the object starts, so later changes to the GameVar outfit values are not
    /// applied by this class. Nothing here deactivates a child except the bikini slot, so a slot
    /// with an empty name leaves its child in whatever active state it already had.
    /// </summary>
    void Start()
    {
        // Equals is called on the GameVar string itself, so a null name throws instead of counting
        // as empty. The top is dressed only while the cloth flag is true; when the flag is false,
        // this block is skipped even if a top name is stored.
        if (!GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME.Equals(string.Empty) && GameVar.GIRL_FRONT_LAST_CLOTH_OR_BIKINI)
        {
            // The child is activated before its texture loads, so a name with no matching resource
            // still shows the child. Resources.Load returns null for a missing path, and the as
            // cast also gives null for a non-Texture asset; null then becomes the main texture.
            Girl_front.FindChild("top").gameObject.SetActive(true);

            // Path is folder plus name, for example a top name of Shirt1 loads Top/Shirt1.
            t = Resources.Load("Top/" + GameVar.GIRL_FRONT_LAST_WEAR_TOP_NAME) as Texture;
            // The literal Non loads a single resource named Non from the Resources root instead of
            // a Top_Arm entry; any other arm name is used as a file name inside Top_Arm.
            if (GameVar.GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Top_Arm/" + GameVar.GIRL_FRONT_LAST_WEAR_TOP_ARM_NAME) as Texture;
            }

            // Material 0 takes the top texture and material 1 the arm texture, so the top renderer
            // needs at least two materials, otherwise materials[1] throws an
            // IndexOutOfRangeException.
            Girl_front.FindChild("top").renderer.materials[0].mainTexture = t;
            Girl_front.FindChild("top").renderer.materials[1].mainTexture = t_back;
        }

        // Hair has no cloth-flag check, so it is applied in both cloth and bikini mode.
        if (!GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME.Equals(string.Empty))
        {
            Girl_front.FindChild("hair").gameObject.SetActive(true);

            t = Resources.Load("Hair/" + GameVar.GIRL_FRONT_LAST_WEAR_HAIR_NAME) as Texture;

            // Same Non rule as the top arm, but any other name is looked up in Hair_Back.
            if (GameVar.GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Hair_Back/" + GameVar.GIRL_FRONT_LAST_WEAR_HAIR_ARM_NAME) as Texture;
            }

            // Material 0 gets the main hair texture and material 1 the back texture chosen just
            // above; the hair renderer therefore also needs two materials.
            Girl_front.FindChild("hair").renderer.materials[0].mainTexture = t;
            Girl_front.FindChild("hair").renderer.materials[1].mainTexture = t_back;
        }

        // Bottom uses the same gate as the top: a non-empty name and the cloth flag true.
        if (!GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME.Equals(string.Empty) && GameVar.GIRL_FRONT_LAST_CLOTH_OR_BIKINI)
        {
            Girl_front.FindChild("bottom").gameObject.SetActive(true);

            t = Resources.Load("Bottom/" + GameVar.GIRL_FRONT_LAST_WEAR_BOTTOM_NAME) as Texture;

            // Only material 0 is set here; socks, shoes, face and bikini follow the same
            // single-material pattern.
            Girl_front.FindChild("bottom").renderer.materials[0].mainTexture = t;
        }

        // Socks, shoes and face are checked only for a non-empty name and ignore the cloth flag,
        // like hair.
        if (!GameVar.GIRL_FRONT_LAST_WEAR_SOCKS_NAME.Equals(string.Empty))
        {
            Girl_front.FindChild("socks").gameObject.SetActive(true);

            t = Resources.Load("Socks/" + GameVar.GIRL_FRONT_LAST_WEAR_SOCKS_NAME) as Texture;

            Girl_front.FindChild("socks").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_FRONT_LAST_WEAR_SHOES_NAME.Equals(string.Empty))
        {
            Girl_front.FindChild("shoes").gameObject.SetActive(true);

            t = Resources.Load("Shoes/" + GameVar.GIRL_FRONT_LAST_WEAR_SHOES_NAME) as Texture;

            Girl_front.FindChild("shoes").renderer.materials[0].mainTexture = t;
        }

        // Face follows the same path: example face name F3 loads Face/F3 into material 0 of the
        // face child.
        if (!GameVar.GIRL_FRONT_LAST_WEAR_FACE_NAME.Equals(string.Empty))
        {
            Girl_front.FindChild("face").gameObject.SetActive(true);

            t = Resources.Load("Face/" + GameVar.GIRL_FRONT_LAST_WEAR_FACE_NAME) as Texture;

            Girl_front.FindChild("face").renderer.materials[0].mainTexture = t;
        }

        // The gate is the inverse of the one for top and bottom, so in one Start this block and
        // those two never both run for a model. The two SetActive(false) calls therefore matter
        // only when top or bottom were already active before Start. With the flag false and an
        // empty bikini name, none of the three children is changed.
        if (!GameVar.GIRL_FRONT_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) && !GameVar.GIRL_FRONT_LAST_CLOTH_OR_BIKINI)
        {
            Girl_front.FindChild("bikini").gameObject.SetActive(true);
            Girl_front.FindChild("top").gameObject.SetActive(false);
            Girl_front.FindChild("bottom").gameObject.SetActive(false);

            t = Resources.Load("Bikini/" + GameVar.GIRL_FRONT_LAST_WEAR_BIKINI_NAME) as Texture;
            Girl_front.FindChild("bikini").renderer.materials[0].mainTexture = t;
        }

        // Right01 repeats the front model's seven slots with the GIRL_RIGHT01_* values; any change
        // to the slot logic has to be copied into each of the five model sections, or the models
        // will be dressed differently.
        if (!GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME.Equals(string.Empty) && GameVar.GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI)
        {
            Girl_right01.FindChild("top").gameObject.SetActive(true);

            t = Resources.Load("Top/" + GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_NAME) as Texture;

            // Example: arm name Non loads the root Non resource; arm name Sleeve2 loads
            // Top_Arm/Sleeve2.
            if (GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Top_Arm/" + GameVar.GIRL_RIGHT01_LAST_WEAR_TOP_ARM_NAME) as Texture;
            }

            // Two-material requirement applies to this model's top renderer too.
            Girl_right01.FindChild("top").renderer.materials[0].mainTexture = t;
            Girl_right01.FindChild("top").renderer.materials[1].mainTexture = t_back;
        }

        // Applied regardless of cloth or bikini mode, like every hair slot.
        if (!GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME.Equals(string.Empty))
        {
            Girl_right01.FindChild("hair").gameObject.SetActive(true);

            t = Resources.Load("Hair/" + GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_NAME) as Texture;

            if (GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Hair_Back/" + GameVar.GIRL_RIGHT01_LAST_WEAR_HAIR_ARM_NAME) as Texture;
            }

            Girl_right01.FindChild("hair").renderer.materials[0].mainTexture = t;
            Girl_right01.FindChild("hair").renderer.materials[1].mainTexture = t_back;
        }

        // Skipped in bikini mode, so the bikini block below is the only one that can hide this
        // bottom.
        if (!GameVar.GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME.Equals(string.Empty) && GameVar.GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI)
        {
            Girl_right01.FindChild("bottom").gameObject.SetActive(true);

            t = Resources.Load("Bottom/" + GameVar.GIRL_RIGHT01_LAST_WEAR_BOTTOM_NAME) as Texture;

            Girl_right01.FindChild("bottom").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME.Equals(string.Empty))
        {
            Girl_right01.FindChild("socks").gameObject.SetActive(true);

            t = Resources.Load("Socks/" + GameVar.GIRL_RIGHT01_LAST_WEAR_SOCKS_NAME) as Texture;

            Girl_right01.FindChild("socks").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_RIGHT01_LAST_WEAR_SHOES_NAME.Equals(string.Empty))
        {
            Girl_right01.FindChild("shoes").gameObject.SetActive(true);

            t = Resources.Load("Shoes/" + GameVar.GIRL_RIGHT01_LAST_WEAR_SHOES_NAME) as Texture;

            Girl_right01.FindChild("shoes").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_RIGHT01_LAST_WEAR_FACE_NAME.Equals(string.Empty))
        {
            Girl_right01.FindChild("face").gameObject.SetActive(true);

            t = Resources.Load("Face/" + GameVar.GIRL_RIGHT01_LAST_WEAR_FACE_NAME) as Texture;

            Girl_right01.FindChild("face").renderer.materials[0].mainTexture = t;
        }

        // Inverse gate of the Right01 top and bottom blocks; hiding them matters only if they were
        // already active.
        if (!GameVar.GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) && !GameVar.GIRL_RIGHT01_LAST_CLOTH_OR_BIKINI)
        {
            Girl_right01.FindChild("bikini").gameObject.SetActive(true);
            Girl_right01.FindChild("top").gameObject.SetActive(false);
            Girl_right01.FindChild("bottom").gameObject.SetActive(false);

            t = Resources.Load("Bikini/" + GameVar.GIRL_RIGHT01_LAST_WEAR_BIKINI_NAME) as Texture;
            Girl_right01.FindChild("bikini").renderer.materials[0].mainTexture = t;
        }

        // Right02 section: same order and rules, reading the GIRL_RIGHT02_* values.
        if (!GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME.Equals(string.Empty) && GameVar.GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI)
        {
            Girl_right02.FindChild("top").gameObject.SetActive(true);

            t = Resources.Load("Top/" + GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_NAME) as Texture;

            // Non is compared exactly, with case-sensitive ordinal equality; a value such as non
            // is treated as a Top_Arm file name.
            if (GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Top_Arm/" + GameVar.GIRL_RIGHT02_LAST_WEAR_TOP_ARM_NAME) as Texture;
            }

            Girl_right02.FindChild("top").renderer.materials[0].mainTexture = t;
            Girl_right02.FindChild("top").renderer.materials[1].mainTexture = t_back;
        }

        if (!GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME.Equals(string.Empty))
        {
            Girl_right02.FindChild("hair").gameObject.SetActive(true);

            t = Resources.Load("Hair/" + GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_NAME) as Texture;

            // A hair arm name of Non loads the root Non resource; any other value loads from
            // Hair_Back.
            if (GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Hair_Back/" + GameVar.GIRL_RIGHT02_LAST_WEAR_HAIR_ARM_NAME) as Texture;
            }

            Girl_right02.FindChild("hair").renderer.materials[0].mainTexture = t;
            Girl_right02.FindChild("hair").renderer.materials[1].mainTexture = t_back;
        }

        // Example: cloth flag true and bottom name B1 activates bottom and loads Bottom/B1.
        if (!GameVar.GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME.Equals(string.Empty) && GameVar.GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI)
        {
            Girl_right02.FindChild("bottom").gameObject.SetActive(true);

            t = Resources.Load("Bottom/" + GameVar.GIRL_RIGHT02_LAST_WEAR_BOTTOM_NAME) as Texture;

            Girl_right02.FindChild("bottom").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME.Equals(string.Empty))
        {
            Girl_right02.FindChild("socks").gameObject.SetActive(true);

            t = Resources.Load("Socks/" + GameVar.GIRL_RIGHT02_LAST_WEAR_SOCKS_NAME) as Texture;

            Girl_right02.FindChild("socks").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_RIGHT02_LAST_WEAR_SHOES_NAME.Equals(string.Empty))
        {
            Girl_right02.FindChild("shoes").gameObject.SetActive(true);

            t = Resources.Load("Shoes/" + GameVar.GIRL_RIGHT02_LAST_WEAR_SHOES_NAME) as Texture;

            Girl_right02.FindChild("shoes").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_RIGHT02_LAST_WEAR_FACE_NAME.Equals(string.Empty))
        {
            Girl_right02.FindChild("face").gameObject.SetActive(true);

            t = Resources.Load("Face/" + GameVar.GIRL_RIGHT02_LAST_WEAR_FACE_NAME) as Texture;

            Girl_right02.FindChild("face").renderer.materials[0].mainTexture = t;
        }

        // With the flag false and a bikini name set, bikini is shown and top and bottom are forced
        // off, even though their names may still be stored.
        if (!GameVar.GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) && !GameVar.GIRL_RIGHT02_LAST_CLOTH_OR_BIKINI)
        {
            Girl_right02.FindChild("bikini").gameObject.SetActive(true);
            Girl_right02.FindChild("top").gameObject.SetActive(false);
            Girl_right02.FindChild("bottom").gameObject.SetActive(false);

            t = Resources.Load("Bikini/" + GameVar.GIRL_RIGHT02_LAST_WEAR_BIKINI_NAME) as Texture;
            Girl_right02.FindChild("bikini").renderer.materials[0].mainTexture = t;
        }

        // Left01 section: same seven slots with the GIRL_LEFT01_* values.
        if (!GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME.Equals(string.Empty) && GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI)
        {
            Girl_left01.FindChild("top").gameObject.SetActive(true);

            t = Resources.Load("Top/" + GameVar.GIRL_LEFT01_LAST_WEAR_TOP_NAME) as Texture;

            // The top texture is loaded before this branch, so a Non arm still gets its own top
            // texture on material 0.
            if (GameVar.GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Top_Arm/" + GameVar.GIRL_LEFT01_LAST_WEAR_TOP_ARM_NAME) as Texture;
            }

            Girl_left01.FindChild("top").renderer.materials[0].mainTexture = t;
            Girl_left01.FindChild("top").renderer.materials[1].mainTexture = t_back;
        }

        if (!GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME.Equals(string.Empty))
        {
            Girl_left01.FindChild("hair").gameObject.SetActive(true);

            t = Resources.Load("Hair/" + GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_NAME) as Texture;

            if (GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Hair_Back/" + GameVar.GIRL_LEFT01_LAST_WEAR_HAIR_ARM_NAME) as Texture;
            }

            Girl_left01.FindChild("hair").renderer.materials[0].mainTexture = t;
            Girl_left01.FindChild("hair").renderer.materials[1].mainTexture = t_back;
        }

        // Requires the cloth flag, mirroring the Left01 top block.
        if (!GameVar.GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME.Equals(string.Empty) && GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI)
        {
            Girl_left01.FindChild("bottom").gameObject.SetActive(true);

            t = Resources.Load("Bottom/" + GameVar.GIRL_LEFT01_LAST_WEAR_BOTTOM_NAME) as Texture;

            Girl_left01.FindChild("bottom").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME.Equals(string.Empty))
        {
            Girl_left01.FindChild("socks").gameObject.SetActive(true);

            t = Resources.Load("Socks/" + GameVar.GIRL_LEFT01_LAST_WEAR_SOCKS_NAME) as Texture;

            Girl_left01.FindChild("socks").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_LEFT01_LAST_WEAR_SHOES_NAME.Equals(string.Empty))
        {
            Girl_left01.FindChild("shoes").gameObject.SetActive(true);

            t = Resources.Load("Shoes/" + GameVar.GIRL_LEFT01_LAST_WEAR_SHOES_NAME) as Texture;

            Girl_left01.FindChild("shoes").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_LEFT01_LAST_WEAR_FACE_NAME.Equals(string.Empty))
        {
            Girl_left01.FindChild("face").gameObject.SetActive(true);

            t = Resources.Load("Face/" + GameVar.GIRL_LEFT01_LAST_WEAR_FACE_NAME) as Texture;

            Girl_left01.FindChild("face").renderer.materials[0].mainTexture = t;
        }

        // Bikini mode for Left01; the cloth-mode top and bottom blocks above were skipped for this
        // model.
        if (!GameVar.GIRL_LEFT01_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) && !GameVar.GIRL_LEFT01_LAST_CLOTH_OR_BIKINI)
        {
            Girl_left01.FindChild("bikini").gameObject.SetActive(true);
            Girl_left01.FindChild("top").gameObject.SetActive(false);
            Girl_left01.FindChild("bottom").gameObject.SetActive(false);

            t = Resources.Load("Bikini/" + GameVar.GIRL_LEFT01_LAST_WEAR_BIKINI_NAME) as Texture;
            Girl_left01.FindChild("bikini").renderer.materials[0].mainTexture = t;
        }

        // Left02 section, the last one: same seven slots with the GIRL_LEFT02_* values.
        if (!GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME.Equals(string.Empty) && GameVar.GIRL_LEFT02_LAST_CLOTH_OR_BIKINI)
        {
            Girl_left02.FindChild("top").gameObject.SetActive(true);

            t = Resources.Load("Top/" + GameVar.GIRL_LEFT02_LAST_WEAR_TOP_NAME) as Texture;

            if (GameVar.GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Top_Arm/" + GameVar.GIRL_LEFT02_LAST_WEAR_TOP_ARM_NAME) as Texture;
            }

            Girl_left02.FindChild("top").renderer.materials[0].mainTexture = t;
            Girl_left02.FindChild("top").renderer.materials[1].mainTexture = t_back;
        }

        if (!GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME.Equals(string.Empty))
        {
            Girl_left02.FindChild("hair").gameObject.SetActive(true);

            t = Resources.Load("Hair/" + GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_NAME) as Texture;

            // Non selects the root resource; otherwise the Hair_Back folder.
            if (GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME.Equals("Non"))
            {
                t_back = Resources.Load("Non") as Texture;
            }
            else
            {
                t_back = Resources.Load("Hair_Back/" + GameVar.GIRL_LEFT02_LAST_WEAR_HAIR_ARM_NAME) as Texture;
            }

            Girl_left02.FindChild("hair").renderer.materials[0].mainTexture = t;
            Girl_left02.FindChild("hair").renderer.materials[1].mainTexture = t_back;
        }

        // Same gate as the Left02 top: a non-empty name and the cloth flag true.
        if (!GameVar.GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME.Equals(string.Empty) && GameVar.GIRL_LEFT02_LAST_CLOTH_OR_BIKINI)
        {
            Girl_left02.FindChild("bottom").gameObject.SetActive(true);

            t = Resources.Load("Bottom/" + GameVar.GIRL_LEFT02_LAST_WEAR_BOTTOM_NAME) as Texture;

            Girl_left02.FindChild("bottom").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_LEFT02_LAST_WEAR_SOCKS_NAME.Equals(string.Empty))
        {
            Girl_left02.FindChild("socks").gameObject.SetActive(true);

            t = Resources.Load("Socks/" + GameVar.GIRL_LEFT02_LAST_WEAR_SOCKS_NAME) as Texture;

            Girl_left02.FindChild("socks").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_LEFT02_LAST_WEAR_SHOES_NAME.Equals(string.Empty))
        {
            Girl_left02.FindChild("shoes").gameObject.SetActive(true);

            t = Resources.Load("Shoes/" + GameVar.GIRL_LEFT02_LAST_WEAR_SHOES_NAME) as Texture;

            Girl_left02.FindChild("shoes").renderer.materials[0].mainTexture = t;
        }

        if (!GameVar.GIRL_LEFT02_LAST_WEAR_FACE_NAME.Equals(string.Empty))
        {
            Girl_left02.FindChild("face").gameObject.SetActive(true);

            t = Resources.Load("Face/" + GameVar.GIRL_LEFT02_LAST_WEAR_FACE_NAME) as Texture;

            Girl_left02.FindChild("face").renderer.materials[0].mainTexture = t;
        }

        // Final bikini check for Left02; like the others, it runs only when the cloth flag is
        // false.
        if (!GameVar.GIRL_LEFT02_LAST_WEAR_BIKINI_NAME.Equals(string.Empty) && !GameVar.GIRL_LEFT02_LAST_CLOTH_OR_BIKINI)
        {
            Girl_left02.FindChild("bikini").gameObject.SetActive(true);
            Girl_left02.FindChild("top").gameObject.SetActive(false);
            Girl_left02.FindChild("bottom").gameObject.SetActive(false);

            t = Resources.Load("Bikini/" + GameVar.GIRL_LEFT02_LAST_WEAR_BIKINI_NAME) as Texture;
            Girl_left02.FindChild("bikini").renderer.materials[0].mainTexture = t;
        }
    }
}
