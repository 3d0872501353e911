/*
 * Supplies one static helper per Protocol enum, each with the same shape: it takes a boxed value
 * and a ProtoBuf.ProtoReader and returns object. Every helper unboxes the value to its enum type,
 * or uses that type's default when the value is null. It then passes the value and the reader to
 * the Read overload for that enum and returns Read's result as object. Overload resolution uses
 * the static type produced by the cast, so the cast is what picks the Read overload each helper
 * calls. The helpers touch no fields and share no state.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

/// <summary>
/// NorveLor.cs: Prpgメッセージシリアライザ
/// </summary>
public sealed partial class NorveLor : TypeModel
{
/// <summary>
/// The null check is needed because unboxing a null object to an enum throws
/// NullReferenceException. The false branch passes default(Protocol.AddDirectType) instead, which
/// is the value with underlying number 0, whether or not a member is named for 0. Example: _0(null,
/// reader) calls Read((Protocol.AddDirectType)0, reader), while _0 with a boxed AddDirectType
/// forwards that same value.
/// </summary>
internal static object _0(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.AddDirectType       ) value,  reader):Read (default( Protocol.AddDirectType) , reader);}
/// <summary>
/// The unboxing cast succeeds only when the object holds a BuySpellType or a boxed value of its
/// underlying integral type. Any other boxed type throws InvalidCastException before Read runs.
/// </summary>
internal static object _2(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.BuySpellType        ) value,  reader):Read (default( Protocol.BuySpellType) , reader);}
/// <summary>
/// Whatever Read returns comes back typed as object, so a caller needs a cast to use the result as
/// a concrete type.
/// </summary>
internal static object _165(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ChangeItemReason    ) value,  reader):Read (default( Protocol.ChangeItemReason) , reader);}
/// <summary>
/// Consts follows the same rule as the other enums. A null value and a boxed zero both reach Read
/// as the same number, so once the value is forwarded, absent and zero cannot be told apart.
/// </summary>
internal static object _170(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.Consts              ) value,  reader):Read (default( Protocol.Consts) , reader);}
internal static object _172(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.CriticalCode        ) value,  reader):Read (default( Protocol.CriticalCode) , reader);}
internal static object _177(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.DungeonBuyType      ) value,  reader):Read (default( Protocol.DungeonBuyType) , reader);}
/// <summary>
/// The extra spacing inside the cast has no effect. The cast and the default still name the same
/// enum, which keeps both branches on one Read overload.
/// </summary>
internal static object _179(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.DungeonStartStatusType)value,  reader):Read (default( Protocol.DungeonStartStatusType) , reader);}
internal static object _182(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.FacilitiesType       ) value,  reader):Read (default( Protocol.FacilitiesType) , reader);}
internal static object _183(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.Failed_reason       ) value,  reader):Read (default( Protocol.Failed_reason) , reader);}
internal static object _190(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ForgingType         ) value,  reader):Read (default( Protocol.ForgingType) , reader);}
internal static object _191(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.FriendType          ) value,  reader):Read (default( Protocol.FriendType) , reader);}
internal static object _193(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.GachaType           ) value,  reader):Read (default( Protocol.GachaType) , reader);}
internal static object _194(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.GameEndStatusType   ) value,  reader):Read (default( Protocol.GameEndStatusType) , reader);}
/// <summary>
/// The reader goes to Read unchanged in both branches. These helpers neither inspect nor advance
/// it, so any consumption of wire data happens inside Read.
/// </summary>
internal static object _195(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.GameProgressStatusType) value, reader):Read (default( Protocol.GameProgressStatusType) , reader);}
internal static object _196(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.GenderType          ) value,  reader):Read (default( Protocol.GenderType) , reader);}
internal static object _201(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.InfomationType       ) value,  reader):Read (default( Protocol.InfomationType) , reader);}
internal static object _203(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.InterruptStageStatusType)value, reader):Read (default( Protocol.InterruptStageStatusType) , reader);}
internal static object _204(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.InventoryType         ) value,  reader):Read (default( Protocol.InventoryType) , reader);}
internal static object _205(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.InvitationStatusType ) value,  reader):Read (default( Protocol.InvitationStatusType) , reader);}
internal static object _207(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ItemBoxType          ) value,  reader):Read (default( Protocol.ItemBoxType) , reader);}
internal static object _208(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ItemCategory        ) value,  reader):Read (default( Protocol.ItemCategory) , reader);}
internal static object _210(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ItemType            ) value,  reader):Read (default( Protocol.ItemType) , reader);}
internal static object _212(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.LanguageType        ) value,  reader):Read (default( Protocol.LanguageType) , reader);}
internal static object _214(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.LocationMatchStatusType)value, reader):Read (default( Protocol.LocationMatchStatusType) , reader);}
/// <summary>
/// To add a helper for a new enum, copy this shape exactly and use the same enum type in both the
/// cast and the default. Mixing two types would send one enum's default to another enum's Read
/// overload, or fail to compile if that overload does not exist.
/// </summary>
internal static object _215(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.MapFlag             ) value,  reader):Read (default( Protocol.MapFlag) , reader);}
internal static object _216(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.MapState            ) value,  reader):Read (default( Protocol.MapState) , reader);}
internal static object _222(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.MissionStatusType   ) value,  reader):Read (default( Protocol.MissionStatusType) , reader);}
internal static object _229(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.PartnerSelectType   ) value,  reader):Read (default( Protocol.PartnerSelectType) , reader);}
internal static object _232(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.PayType              ) value,  reader):Read (default( Protocol.PayType) , reader);}
internal static object _233(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.PlatformType         ) value,  reader):Read (default( Protocol.PlatformType) , reader);}
internal static object _234(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.PlayerAgeType        ) value,  reader):Read (default( Protocol.PlayerAgeType) , reader);}
/// <summary>
/// Message identifiers follow the null-to-zero rule too: a null value reaches Read as PrpgMessageID
/// 0.
/// </summary>
internal static object _237(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.PrpgMessageID        ) value,  reader):Read (default( Protocol.PrpgMessageID) , reader);}
internal static object _239(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.QuestStatusType      ) value,  reader):Read (default( Protocol.QuestStatusType) , reader);}
internal static object _240(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.RaidBonusType)value, reader):Read (default( Protocol.RaidBonusType) , reader);}
internal static object _242(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.RaidCostType         ) value,  reader):Read (default( Protocol.RaidCostType) , reader);}
internal static object _244(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.RaidEndStatus        ) value,  reader):Read (default( Protocol.RaidEndStatus) , reader);}
internal static object _245(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.RaidHelperCallType   ) value,  reader):Read (default( Protocol.RaidHelperCallType) , reader);}
internal static object _247(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.RaidResultStatusType )value,  reader):Read (default( Protocol.RaidResultStatusType) , reader);}
internal static object _250(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.RaidSystemStatusType)value, reader):Read (default( Protocol.RaidSystemStatusType) , reader);}
/// <summary>
/// For ResultCode, a null value becomes code 0 before Read sees it. A caller that needs to tell an
/// absent code from code 0 must check for null before calling.
/// </summary>
internal static object _256(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ResultCode           ) value,  reader):Read (default( Protocol.ResultCode) , reader);}
internal static object _257(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ResultDungeon        ) value,  reader):Read (default( Protocol.ResultDungeon) , reader);}
internal static object _258(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.ResultDungeonSituation) value,  reader):Read (default( Protocol.ResultDungeonSituation) , reader);}
internal static object _259(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.RewardType           ) value,  reader):Read (default( Protocol.RewardType) , reader);}
/// <summary>
/// Helper names carry only a number. The enum a helper handles is known only from the type written
/// in its cast, so search by type, not by name.
/// </summary>
internal static object _425(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.SelectDeckType       ) value,  reader):Read (default( Protocol.SelectDeckType) , reader);}
internal static object _430(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.StageBonusType        ) value,  reader):Read (default( Protocol.StageBonusType) , reader);}
internal static object _432(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.StageEvaluateRankType ) value,  reader):Read (default( Protocol.StageEvaluateRankType) , reader);}
internal static object _433(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.StageEvaluateType     ) value,  reader):Read (default( Protocol.StageEvaluateType) , reader);}
internal static object _437(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.StageStatusType       ) value,  reader):Read (default( Protocol.StageStatusType) , reader);}
/// <summary>
/// The value is unboxed and forwarded as it is. No range check happens here, so a number with no
/// named StartFloorType member still reaches Read.
/// </summary>
internal static object _439(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.StartFloorType       ) value,  reader):Read (default( Protocol.StartFloorType) , reader);}
internal static object _440(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.StartLevelType        ) value,  reader):Read (default( Protocol.StartLevelType) , reader);}
internal static object _441(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.StartOptionType       ) value,  reader):Read (default( Protocol.StartOptionType) , reader);}
internal static object _443(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.UnitAttributeBaseType ) value,  reader):Read (default( Protocol.UnitAttributeBaseType) , reader);}
/// <summary>
/// Like every helper in the class, this one is static and needs no NorveLor instance.
/// </summary>
internal static object _450(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.UserGameStatusType     ) value,  reader):Read (default( Protocol.UserGameStatusType) , reader);}
/// <summary>
/// The last helper has the same structure: it unboxes to UserSearchType or falls back to its zero
/// default, and returns Read's result as object.
/// </summary>
internal static object _453(object value, ProtoBuf.ProtoReader reader) {return value!=null ?Read ((Protocol.UserSearchType         ) value,  reader):Read (default( Protocol.UserSearchType) , reader);}
/// <summary>
/// The public parameterless constructor has an empty body and adds no setup beyond TypeModel's own
/// constructor. The static helpers above can be called without ever constructing an instance.
/// </summary>
public NorveLor() {}
}
