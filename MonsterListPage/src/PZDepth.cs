/// <summary>
/// Holds fixed layer indices 0 to 6 and z offsets per kind of object with no instance state; some z
/// values coincide, such as BLOCK_Z and SIDE_PLANE_Z at 0, and ITEM_Z and EXIT_DOOR_Z at 0.1.
/// </summary>
public class PZDepth : UnityEngine.MonoBehaviour
{
    public const int BACK_PLANE = 0;
    public const int BLOCK = 1;
    public const int FIELD_OBJ = 2;
    public const int GIMMICK = 3;
    public const int ITEM = 4;
    public const int CHARA = 5;
    public const int SIDE_PLANE = 6;

    public const float BACK_PLANE_Z = 15f;
    public const float FIELD_OBJ_Z = -0.5f;
    public const float BLOCK_Z = 0f;
    public const float CHARA_Z = -0.1f;
    public const float ITEM_Z = 0.1f;
    public const float ATTACK_EFFECT = -1f;
    public const float ATTACK_LINE_Z = -1.2f;
    public const float ATTACK_DOT_Z = -1.5f;
    public const float SIDE_PLANE_Z = 0f;
    public const float GIMMICK_Z = 0.3f;
    public const float EXIT_DOOR_Z = 0.1f;
}
