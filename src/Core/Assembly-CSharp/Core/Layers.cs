/*
 * Unity layer indices, layer names and precomputed layer masks, where each mask equals 1 shifted
 * left by its layer index. Three static flags, false until set elsewhere, decide whether the
 * getters return the bullet and dynamic-occlusion layers or fall back to Default or
 * VisibilityObstructor. The mask getter and the name getter for one feature read the same flag, so
 * they always agree.
 */
using UnityEngine;

namespace Selvovan.Standoff.Core;

[Il2CppDummyDll.TokenAttribute(Token = "0x2000008")]
public class Layers
{
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000008")]
    public const int Default = 0;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000009")]
    public const int IgnoreRaycast = 2;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400000A")]
    public const int Water = 4;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400000B")]
    public const int Fps = 8;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400000C")]
    public const int CharacterControllerTrigger = 9;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400000D")]
    public const int Weapon = 10;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400000E")]
    public const int Character = 11;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400000F")]
    public const int Player = 12;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000010")]
    public const int BulletLayer = 14;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000011")]
    public const int DynamicOcclusion = 15;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000012")]
    public const int CustomGameComponent = 16;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000013")]
    public const int InventoryInspect = 17;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000014")]
    public const int BulletTraceCameraTrigger = 19;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000015")]
    public const int EnvironmentalSoundZoneLayer = 20;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000016")]
    public const int EnvironmentalSoundTriggerLayer = 21;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000017")]
    public const int Grenade = 22;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000018")]
    public const int DecalsLayer = 23;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000019")]
    public const int VisibilityObstrucor = 24;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400001A")]
    public const int GrenadeDynamicCollision = 25;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400001B")]
    public const int MainCameraPostProcessLayer = 26;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400001C")]
    public const int FPSCameraPostProcessLayer = 27;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400001D")]
    public const int ReverberationZone = 28;

    /// <summary>
    /// SantaHatLayer and ColliderCheatDetectionLayer share index 30, so a mask built for one also
    /// matches objects on the other.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x400001E")]
    public const int SantaHatLayer = 30;

    [Il2CppDummyDll.TokenAttribute(Token = "0x400001F")]
    public const int ColliderCheatDetectionLayer = 30;

    /// <summary>
    /// Index 31 is the highest of Unity's 32 layers; its mask, 1 &lt;&lt; 31, would be negative as
    /// an int.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000020")]
    public const int CharmSimulation = 31;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000021")]
    public const string DefaultLayerName = "Default";

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000022")]
    public const string WaterLayerName = "Water";

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000023")]
    public const string PlayerHitboxName = "PlayerHitbox";

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000024")]
    public const string PlayerHitTriggerName = "PlayerHitTrigger";

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000025")]
    public const string VisibilityObstructorLayerName = "VisibilityObstructor";

    /// <summary>
    /// 1 &lt;&lt; 4 = 16, matching Water = 4. A mask selects layers by bit, so masks can be
    /// combined with | to cover several layers at once.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000026")]
    public const int WaterLayerMask = 16;

    /// <summary>
    /// 1 &lt;&lt; 8 = 256, the mask of Fps.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000027")]
    public const int FpsLayerMask = 256;

    /// <summary>
    /// 1 &lt;&lt; 0 = 1. Both mask getters return this when their flag is off.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000028")]
    public const int DefaultLayerMask = 1;

    /// <summary>
    /// 1 &lt;&lt; 23 = 8388608, the mask of DecalsLayer. If an index above changes, its mask here
    /// must be recomputed by hand.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000029")]
    public const int DecalsLayerMask = 8388608;

    /// <summary>
    /// 1 &lt;&lt; 19 = 524288, the mask of BulletTraceCameraTrigger.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x400002A")]
    public const int BulletTraceCameraTriggerMask = 524288;

    /// <summary>
    /// 1 &lt;&lt; 30 = 1073741824. Because SantaHatLayer is also 30, this mask selects that layer
    /// too.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x400002B")]
    public const int ColliderCheatDetectionLayerMask = 1073741824;

    /// <summary>
    /// 1 &lt;&lt; 28 = 268435456, the mask of ReverberationZone.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x400002C")]
    public const int ReverberationZoneMask = 268435456;

    /// <summary>
    /// Private, so callers get this name only through GetBulletOrDefaultLayerName while
    /// UseBulletLayer is true.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x400002D")]
    private const string BulletLayerName = "BulletLayer";

    [Il2CppDummyDll.TokenAttribute(Token = "0x400002E")]
    private const string DynamicOcclusionLayerName = "DynamicOcclusion";

    /// <summary>
    /// 1 &lt;&lt; 14 = 16384, matching BulletLayer = 14. It is exposed only through
    /// GetBulletOrDefaultLayerMask.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x400002F")]
    private const int BulletLayerMask = 16384;

    /// <summary>
    /// 1 &lt;&lt; 15 = 32768, matching DynamicOcclusion = 15.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000030")]
    private const int DynamicOcclusionMask = 32768;

    /// <summary>
    /// A mutable static shared by all callers that starts false. Changing it affects every later
    /// getter call, but values that callers have already fetched stay as they were.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000031")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x0")]
    public static bool UseBulletLayer;

    [Il2CppDummyDll.TokenAttribute(Token = "0x4000032")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x1")]
    public static bool UseDynamicOcclusionLayer;

    /// <summary>
    /// Independent of UseDynamicOcclusionLayer. Only
    /// GetVisibilityObstructorOrDynamicOcclusionLayerName reads it, so that getter can return the
    /// DynamicOcclusion name even while UseDynamicOcclusionLayer is false.
    /// </summary>
    [Il2CppDummyDll.TokenAttribute(Token = "0x4000033")]
    [Il2CppDummyDll.FieldOffsetAttribute(Offset = "0x2")]
    public static bool UseDynamicOcclusionLayerAsVisibilityObstructorLayer;

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000015")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A1A4", Offset = "0xF9A1A4", VA = "0xF9A1A4")]
    public static int GetBulletOrDefaultLayerMask()
    {
        // With the flag off this returns 1 (Default); with it on, 16384 (BulletLayer).
        return UseBulletLayer ? BulletLayerMask : DefaultLayerMask;
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000016")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A214", Offset = "0xF9A214", VA = "0xF9A214")]
    public static int GetDynamicOcclusionOrDefaultMask()
    {
        // With the flag off this returns 1; with it on, 32768.
        return UseDynamicOcclusionLayer ? DynamicOcclusionMask : DefaultLayerMask;
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000017")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A284", Offset = "0xF9A284", VA = "0xF9A284")]
    public static string GetBulletOrDefaultLayerName()
    {
        return UseBulletLayer ? BulletLayerName : DefaultLayerName;
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000018")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A32C", Offset = "0xF9A32C", VA = "0xF9A32C")]
    public static string GetDynamicOcclusionOrDefaultLayerName()
    {
        return UseDynamicOcclusionLayer ? DynamicOcclusionLayerName : DefaultLayerName;
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x6000019")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A3D4", Offset = "0xF9A3D4", VA = "0xF9A3D4")]
    public static string GetVisibilityObstructorOrDynamicOcclusionLayerName()
    {
        // With the flag off, the default, this returns VisibilityObstructorLayerName; with it on,
        // the DynamicOcclusion name.
        return UseDynamicOcclusionLayerAsVisibilityObstructorLayer ? DynamicOcclusionLayerName : VisibilityObstructorLayerName;
    }

    [Il2CppDummyDll.TokenAttribute(Token = "0x600001B")]
    [Il2CppDummyDll.AddressAttribute(RVA = "0xF9A510", Offset = "0xF9A510", VA = "0xF9A510")]
    static Layers()
    {
    }
}
