/*
 * Protobuf-net enum of shop categories numbered 1 to 17 without gaps, each sent on the wire as its
 * ProtoEnum Value, which matches the C# value; 0 names no member.
 */
using ProtoBuf;

namespace lego
{
    [ProtoContract(Name = @"SHOP_CATEGORY")]
    public enum SHOP_CATEGORY
    {
        /// <summary>
        /// SHOP_GACHA, SHOP_EQ_GACHA and SHOP_MIX_GACHA are three separate categories, 1, 9 and 11,
        /// so a match on one does not cover the others.
        /// </summary>
        [ProtoEnum(Name = @"SHOP_GACHA", Value = 1)]
        SHOP_GACHA = 1,
        [ProtoEnum(Name = @"SHOP_SILVER", Value = 2)]
        SHOP_SILVER = 2,
        [ProtoEnum(Name = @"SHOP_INK", Value = 3)]
        SHOP_INK = 3,
        [ProtoEnum(Name = @"SHOP_POTION", Value = 4)]
        SHOP_POTION = 4,
        [ProtoEnum(Name = @"SHOP_LUNA", Value = 5)]
        SHOP_LUNA = 5,
        [ProtoEnum(Name = @"SHOP_INFINITY_TICKET", Value = 6)]
        SHOP_INFINITY_TICKET = 6,
        [ProtoEnum(Name = @"SHOP_FORCE_TICKET", Value = 7)]
        SHOP_FORCE_TICKET = 7,
        [ProtoEnum(Name = @"SHOP_ELEMENT_STORAGE_EXTENSION", Value = 8)]
        SHOP_ELEMENT_STORAGE_EXTENSION = 8,
        [ProtoEnum(Name = @"SHOP_EQ_GACHA", Value = 9)]
        SHOP_EQ_GACHA = 9,
        [ProtoEnum(Name = @"SHOP_ELEMENTAL", Value = 10)]
        SHOP_ELEMENTAL = 10,
        [ProtoEnum(Name = @"SHOP_MIX_GACHA", Value = 11)]
        SHOP_MIX_GACHA = 11,
        [ProtoEnum(Name = @"SHOP_SCROLL", Value = 12)]
        SHOP_SCROLL = 12,
        [ProtoEnum(Name = @"SHOP_ETC", Value = 13)]
        SHOP_ETC = 13,
        [ProtoEnum(Name = @"SHOP_CHARACTER", Value = 14)]
        SHOP_CHARACTER = 14,
        [ProtoEnum(Name = @"SHOP_EQUIPMENT", Value = 15)]
        SHOP_EQUIPMENT = 15,
		/// <summary>
		/// The last two members carry a SHOP_CATEGORY_ prefix, unlike the SHOP_ members above, and
		/// use the fully qualified global::ProtoBuf.ProtoEnum form, which names the same attribute
		/// as the unqualified ProtoEnum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = @"SHOP_CATEGORY_CHARACTER_JEWEL", Value = 16)]
		SHOP_CATEGORY_CHARACTER_JEWEL = 16,
		[global::ProtoBuf.ProtoEnum(Name = @"SHOP_CATEGORY_EQUIPMENT_JEWEL", Value = 17)]
		SHOP_CATEGORY_EQUIPMENT_JEWEL = 17,
    }
}
