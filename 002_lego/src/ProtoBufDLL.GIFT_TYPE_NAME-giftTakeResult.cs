public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    
    /// <summary>
    /// Builds or fills a gift-type record from fields 1 (id), 2 (type) and 3 (localized name).
    /// Unknown fields are kept as extension data. The method never returns null: a message with no
    /// fields still yields a fresh instance.
    /// </summary>
    private static global::lego.GIFT_TYPE_NAME Read(global::lego.GIFT_TYPE_NAME instance, global::ProtoBuf.ProtoReader source)
    {
        global::lego.GIFT_TYPE val;
        int enumValue;
        int num;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Fields may
        // arrive in any order and may repeat; a repeated field overwrites the earlier value.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                // Field 1 is the numeric id. Take a message holding only field 1 with the value 42
                // and a null instance. This branch creates the object and stores 42.
                // ReadFieldHeader then returns 0, and the method returns that object with
                // gift_type and gift_type_locale still at whatever the constructor set.
                case 1:
                {
                    // The instance is created lazily on the first field and registered with
                    // NoteObject so the reader's object tracking sees it. Every branch repeats
                    // this check because any field can come first.
                    if(instance == null)
                    {
                        // The assignment inside the cast creates the object and passes that same
                        // reference to NoteObject in one expression. The registered object and the
                        // one returned at the end are therefore always the same instance. When the
                        // caller supplies an instance, this call is skipped and that object is
                        // filled in place.
                        global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
                    }
                    // A value from the wire is stored even when it is zero. A passed-in instance
                    // whose id was 7 ends with 0 if the message carries field 1 as 0. Fields that
                    // do not appear in the message leave the instance's existing values untouched.
                    instance.gift_type_id = source.ReadInt32();
                    // Nothing follows the switch inside the loop, so continue and break would
                    // behave the same here. Each branch ends with continue, which goes straight
                    // back to reading the next header.
                    continue;
                }
                // Field 2 is the type code. The instance is created and registered before the code
                // is checked. With a null instance, a message whose first field is a bad type code
                // still creates and registers an object before the read throws.
                case 2:
                {
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
                    }
                    // Only the listed type codes are accepted. A number not in the enum throws,
                    // and the whole record fails to read.
                    switch(enumValue = source.ReadInt32())
                    {
                        // The raw integer is compared against each member's own value. These cases
                        // therefore accept exactly the values GIFT_TYPE defines, whatever those
                        // numbers are. The values do not have to be contiguous or in ascending
                        // order for the lookup to work.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_NONE):
                        {
                            // Each case assigns the same member it tested, so on accepted input
                            // val equals enumValue cast to GIFT_TYPE. The switch acts as a
                            // membership test, not as a translation between two numbering schemes.
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_NONE;
                            break;
                        }
                        // Case labels in one switch must be distinct constants. This method
                        // compiles only while no two GIFT_TYPE members share an integer value.
                        // Giving an existing code a second name in the enum would need one of the
                        // matching cases here to be removed.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_LUNA):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_LUNA;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_SILVER):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_SILVER;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_FP):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_FP;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_INK):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_INK;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQUIPMENT;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ELEMENT):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ELEMENT;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EXP_POTION;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_FAME_POINT;
                            break;
                        }
                        // GIFT_TYPE_ALL is matched like every other member. Nothing in this reader
                        // treats it as a combination of other codes, so its stored value is
                        // accepted only as itself.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ALL):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_S):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_S;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_SG):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_SG;
                            break;
                        }
                        // The order of the cases has no effect on which one matches. A block for a
                        // new member can go anywhere in the list, as long as its label names a
                        // member that no other case already names.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_NORMAL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_PREMIUM;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_6;
                            break;
                        }
                        // Each label names its member directly. Deleting a member from GIFT_TYPE
                        // without deleting its case here breaks the build. Adding a member to
                        // GIFT_TYPE without adding a case here still compiles, so the compiler
                        // gives no warning that the new code will be rejected at read time.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_NORMAL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_PREMIUM;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_5;
                            break;
                        }
                        // No case returns or continues on its own. Each one exits through break,
                        // so every accepted code shares the single store into gift_type and the
                        // continue after the switch.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHA_GACHA_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_EQ_GACHA_1;
                            break;
                        }
                        // Each case has its own braces and its own break. Cases share no locals
                        // and never fall through into one another. To add a member, copy one block
                        // and change the two member names in it.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_PRE_6;
                            break;
                        }
                        // The gacha blocks from here on list their members one at a time, with no
                        // range test. A value that falls numerically between two listed members is
                        // still rejected unless it is a member itself.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_2_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BAS_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_1_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_3_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_GACHA_BA_4_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_2_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BAS_4_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_1_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_3_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_BA_4_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_A_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_GACHA_S_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_2_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BAS_4_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_1_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_3_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_BA_4_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_S_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_GACHA_A_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_2_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BAS_4_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_1_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_3_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_BA_4_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_A_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ARMOR_GACHA_S_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_2_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BAS_4_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_1_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_3_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_BA_4_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_A_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_ACCESSORY_GACHA_S_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_2_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BAS_4_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_1_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_3_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_BA_4_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_S_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_GACHA_A_6;
                            break;
                        }
                        // The FREE_GACHA groups run from LOW_1 to LOW_7 and from HIGH_1 to HIGH_7
                        // for each of three families, 42 cases in all. Each one is still a
                        // separate equality test against its member's value.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_LOW_7;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_CHARACTER_FREE_GACHA_HIGH_7;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_LOW_7;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_WEAPON_ARMOR_FREE_GACHA_HIGH_7;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_6;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_LOW_7;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_6;
                            break;
                        }
                        // MIX_FREE_GACHA_HIGH_7 is the last listed member. Counting one member per
                        // case, the switch accepts 171 codes.
                        case ((int)global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7):
                        {
                            val = global::lego.GIFT_TYPE.GIFT_TYPE_MIX_FREE_GACHA_HIGH_7;
                            break;
                        }
                        // This branch is reached for any integer that the cases above do not list.
                        // That includes values a plain C# cast would turn into a GIFT_TYPE without
                        // complaint. Here such values end the read instead.
                        default:
                        {
                            // The reader throws for an unknown gift type, so no record is
                            // produced. Adding a member to the type enum also requires a case
                            // here, or the new value will be rejected.
                            source.ThrowEnumException(typeof(global::lego.GIFT_TYPE), enumValue);
                            // This is never used after a throw. It exists only so val is
                            // definitely assigned.
                            val = default(global::lego.GIFT_TYPE);
                            // This break leaves only the inner switch on the type code, not the
                            // field switch or the while loop. Control continues to the store into
                            // gift_type.
                            break;
                        }
                    }
                    // The type is stored only after validation, so an existing instance keeps its
                    // previous gift_type if the read fails here.
                    instance.gift_type = val;
                    // Once stored, the value stays on the instance even if a later field makes the
                    // read throw. A caller that catches the exception and kept a reference to the
                    // passed-in instance may therefore hold a partly filled object.
                    continue;
                }
                // Field 3 is the locale text. ReadString needs the header to have recorded a
                // length-delimited wire type. A field 3 that arrives with a varint wire type fails
                // here instead of being skipped.
                case 3:
                {
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
                    }
                    // A null string leaves any locale already on the instance untouched instead of
                    // clearing it.
                    string locale = source.ReadString();
                    if(locale != null)
                    {
                        instance.gift_type_locale = locale;
                    }
                    continue;
                }
                // Any field number other than 1, 2 or 3, such as 4 or 100, lands here with any
                // wire type. Unexpected fields therefore do not end the read the way a bad type
                // code in field 2 does.
                default:
                {
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
                    }
                    // Fields with unrecognised numbers are kept on the instance rather than
                    // dropped, so data from a newer schema can be written back out.
                    source.AppendExtensionData(instance);
                    // The call reads the whole field, including its payload, and leaves the reader
                    // positioned at the next header. The record type has to be accepted by the
                    // call's extension-data parameter for this line to compile at all.
                    continue;
                }
            }
        }
        // This covers an empty message, where no field ran and instance may still be null. The
        // result is an instance with default values, and it is registered the same way as in the
        // field branches.
        if(instance == null)
        {
            // instance is a by-value parameter. An object created here reaches the caller only
            // through the return value, never through the argument the caller passed in.
            global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
        }
        // When the caller passes an existing instance, that same object comes back with only the
        // fields present in the message changed. For example, an instance with id 7 read from a
        // message that holds only field 3 returns with id 7 and the new locale.
        return instance;
    }
    
    /// <summary>
    /// Writes an all-take result as field 1 with varint wire type. The stored numbers are 0 for
    /// full success, 1 and 2 for the partial outcomes, and -1 to -3 for the failures.
    /// </summary>
    private static void Write(global::lego.giftAllTakeResult value, global::ProtoBuf.ProtoWriter dest)
    {
        // The header goes out before the value is checked. If the value is unknown, the writer
        // throws after the header has already been written, so that write has to be treated as
        // failed as a whole.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, dest);
        // The labels here are enum members, not numbers. Changing a member's numeric value in the
        // enum would not change what this method writes. Only editing the literal in its case
        // would.
        switch(value)
        {
            // Worked example for OK: the output is the header byte 0x08, which is field 1 shifted
            // left three bits combined with varint wire type 0. The value byte 0x00 follows, two
            // bytes in all.
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            // PART_OK writes 0x08 0x01, and ZERO_OK below writes 0x08 0x02. Both values are under
            // 128, so each fits in a single varint byte.
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_PART_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(1), dest);
                break;
            }
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_ZERO_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(2), dest);
                break;
            }
            // Counting the header, the whole field for this member is eleven bytes: one for 0x08
            // and ten for the sign-extended -1.
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_ERROR:
            {
                // A negative int32 is sign-extended to 64 bits on the wire. -1 therefore takes ten
                // varint bytes, while 0, 1 and 2 take one byte each.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), dest);
                break;
            }
            // -2 here and -3 below are sign-extended in the same way. Each of these members also
            // produces eleven bytes, header included.
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_DB_ACCESS_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-2), dest);
                break;
            }
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_UNKNOWN_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-3), dest);
                break;
            }
            default:
            {
                // This rejects enum values that have no stored code, such as a value cast from an
                // arbitrary integer. Nothing is written for the value itself.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                // The preceding call throws, so this break only closes the case. On this path
                // nothing follows the header that was already written.
                break;
            }
        }
    }
    
    /// <summary>
    /// Reads one stored all-take result back into the enum. The incoming value parameter is never
    /// used; the result comes only from the next Int32 in the stream. This method reads no field
    /// header, so the caller must already have consumed the header for the field that holds this
    /// value.
    /// </summary>
    private static global::lego.giftAllTakeResult Read(global::lego.giftAllTakeResult value, global::ProtoBuf.ProtoReader source)
    {
        // result is assigned on every branch of the switch, including default. The compiler
        // therefore accepts the return without an initial value.
        global::lego.giftAllTakeResult result;
        // Holds the decoded integer. It is used both to pick the case and to report the rejected
        // value from the default branch.
        int num;
        // The cases compare against the enum's own numeric values, but the matching Write emits
        // fixed literals (0, 1, 2, -1, -2, -3). Round-tripping works only while each enum member's
        // value equals the literal Write uses for it. If one side changes, the other must change
        // with it.
        switch(num = source.ReadInt32())
        {
            // Worked example: Write emits 0x08 0x02 for ZERO_OK. The caller consumes the 0x08
            // header, ReadInt32 yields 2, and the ZERO_OK case matches, provided that member's
            // value is 2.
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_OK):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_OK;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_PART_OK):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_PART_OK;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_ZERO_OK):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_RESULT_ZERO_OK;
                break;
            }
            // The ten-byte varint that Write produces for -1 decodes back to -1 here. Matching is
            // plain equality, so negative codes need no special handling.
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_ERROR):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PACKET_ERROR;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_DB_ACCESS_ERROR):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_DB_ACCESS_ERROR;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_UNKNOWN_ERROR):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_UNKNOWN_ERROR;
                break;
            }
            default:
            {
                // Any number outside the six known codes throws here. For example, a stored 3 or
                // -4 is rejected rather than cast into an undefined enum value.
                source.ThrowEnumException(typeof(global::lego.giftAllTakeResult), num);
                // This assignment is reached only if the throw above returns. Its purpose is to
                // satisfy definite assignment before the return.
                result = default(global::lego.giftAllTakeResult);
                break;
            }
        }
        // When this method returns normally, the value is always one of the six listed members. No
        // other value can leave without an exception.
        return result;
    }
    
    /// <summary>
    /// Writes a delete result as field 1 in varint form. Success is 0, and the failures run from -1
    /// to -3.
    /// </summary>
    private static void Write(global::lego.giftDeleteResult value, global::ProtoBuf.ProtoWriter dest)
    {
        // The header is written before validation, the same as the other result writers. An
        // unknown value throws afterwards, so the write must be treated as failed.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, dest);
        // The writer's header sets varint wire type, and each case makes exactly one WriteInt32
        // call. Worked example: DB_ACCESS_ERROR goes out as 0x08 plus the ten-byte varint of -2,
        // eleven bytes. OK goes out as 0x08 0x00, two bytes.
        switch(value)
        {
            case lego.giftDeleteResult.GIFT_DELETE_PACKET_RESULT_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            // The delete failures use the same literals, -1 to -3, as the all-take writer. The two
            // enums are separate types, though, and each reader returns only members of its own
            // enum.
            case lego.giftDeleteResult.GIFT_DELETE_PACKET_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), dest);
                break;
            }
            case lego.giftDeleteResult.GIFT_DELETE_DB_ACCESS_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-2), dest);
                break;
            }
            case lego.giftDeleteResult.GIFT_DELETE_UNKNOWN_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-3), dest);
                break;
            }
            default:
            {
                // An enum value with no defined code throws instead of writing a number that Read
                // would reject.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                break;
            }
        }
    }
    
    /// <summary>
    /// Reads a delete result. The value parameter is ignored, and the caller must already have read
    /// the field header.
    /// </summary>
    private static global::lego.giftDeleteResult Read(global::lego.giftDeleteResult value, global::ProtoBuf.ProtoReader source)
    {
        // result is assigned in all five branches, so it needs no initial value before the switch.
        global::lego.giftDeleteResult result;
        // Keeps the raw integer for both the case match and the exception raised in the default
        // branch.
        int num;
        // The cases use the enum's own values, while Write uses the literals 0, -1, -2 and -3. The
        // two must stay in agreement.
        switch(num = source.ReadInt32())
        {
            // Worked example: from 0x08 0x00 the caller consumes 0x08, ReadInt32 returns 0, and
            // this case matches when OK's value is 0.
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_PACKET_RESULT_OK):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_PACKET_RESULT_OK;
                break;
            }
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_PACKET_ERROR):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_PACKET_ERROR;
                break;
            }
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_DB_ACCESS_ERROR):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_DB_ACCESS_ERROR;
                break;
            }
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_UNKNOWN_ERROR):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_UNKNOWN_ERROR;
                break;
            }
            default:
            {
                // Codes other than 0, -1, -2 and -3 throw here.
                source.ThrowEnumException(typeof(global::lego.giftDeleteResult), num);
                result = default(global::lego.giftDeleteResult);
                break;
            }
        }
        // On a normal return the result is one of the four listed members.
        return result;
    }
    
    /// <summary>
    /// Writes a list result as field 1 in varint form. Only two codes exist: 0 for success and -1
    /// for failure.
    /// </summary>
    private static void Write(global::lego.giftListResult value, global::ProtoBuf.ProtoWriter dest)
    {
        // For the list result, the complete field is two bytes for OK (0x08 0x00). It is eleven
        // bytes for UNKNOWN_ERROR: the header plus ten for -1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, dest);
        // The literal written depends only on which member is passed. Editing the enum's numbers
        // would not change the output of this switch.
        switch(value)
        {
            case lego.giftListResult.GIFT_LIST_PACKET_RESULT_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case lego.giftListResult.GIFT_LIST_UNKNOWN_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), dest);
                break;
            }
            default:
            {
                // Any other enum value throws after the header has been written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                break;
            }
        }
    }
    
    /// <summary>
    /// Reads a list result. The value parameter is ignored, and no field header is read here.
    /// </summary>
    private static global::lego.giftListResult Read(global::lego.giftListResult value, global::ProtoBuf.ProtoReader source)
    {
        // result gets a value in all three branches, so the return after the switch always has
        // one.
        global::lego.giftListResult result;
        int num;
        // Round-tripping depends on the enum's values matching the literals 0 and -1 used by
        // Write.
        switch(num = source.ReadInt32())
        {
            // 0 is the only success code. The single varint byte 0x00 after the header decodes to
            // it.
            case ((int)global::lego.giftListResult.GIFT_LIST_PACKET_RESULT_OK):
            {
                result = global::lego.giftListResult.GIFT_LIST_PACKET_RESULT_OK;
                break;
            }
            // -1 arrives as ten varint bytes and is decoded back to -1 before this comparison is
            // made.
            case ((int)global::lego.giftListResult.GIFT_LIST_UNKNOWN_ERROR):
            {
                result = global::lego.giftListResult.GIFT_LIST_UNKNOWN_ERROR;
                break;
            }
            default:
            {
                // Every code except 0 and -1 throws. For example, a stored -2 is rejected.
                source.ThrowEnumException(typeof(global::lego.giftListResult), num);
                result = default(global::lego.giftListResult);
                break;
            }
        }
        // On a normal return the value is one of the two listed members.
        return result;
    }
    
    /// <summary>
    /// Writes a take result as field 1 in varint form. Success is 0, and failures count down from
    /// -1 to -11, one per enum member.
    /// </summary>
    private static void Write(global::lego.giftTakeResult value, global::ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the value is checked, so an unknown value throws with the
        // header already in the output.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, dest);
        // The twelve members map to the contiguous range 0 to -11 in the order listed. Worked
        // example: ALREADY_ERROR writes 0x08 and then the ten-byte varint of -10, eleven bytes in
        // total.
        switch(value)
        {
            case lego.giftTakeResult.GIFT_TAKE_PACKET_RESULT_OK:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_PACKET_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_DB_ACCESS_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-2), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_UNKNOWN_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-3), dest);
                break;
            }
            // ENOUGH_ERROR begins the codes below -3, which the other result enums in this file
            // never write. From here on, each member takes the next lower literal.
            case lego.giftTakeResult.GIFT_TAKE_ENOUGH_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-4), dest);
                break;
            }
            // The four members starting here take -5, -6, -7 and -8 in the order shown. Moving
            // these cases around would not change the mapping, because each label names its
            // member. Only editing a literal changes what is written.
            case lego.giftTakeResult.GIFT_TAKE_NORTATOR_HTTP_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-5), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_NORTATOR_URL_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-6), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_NORTATOR_API_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-7), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_NORTATOR_CRITICAL_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-8), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_CASH_BLOCK_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-9), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_ALREADY_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-10), dest);
                break;
            }
            // -11 is the lowest code any method here writes. A reader decoding it needs the
            // matching DATA_ERROR case below, which compares against that member's value.
            case lego.giftTakeResult.GIFT_TAKE_DATA_ERROR:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-11), dest);
                break;
            }
            default:
            {
                // An enum value with no code in the range 0 to -11 throws.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
                break;
            }
        }
    }
    
    /// <summary>
    /// Reads a take result. The value parameter is ignored, and the caller must already have
    /// consumed the field header.
    /// </summary>
    private static global::lego.giftTakeResult Read(global::lego.giftTakeResult value, global::ProtoBuf.ProtoReader source)
    {
        // result is assigned on every branch, so the single return at the end always has a value.
        global::lego.giftTakeResult result;
        // Holds the decoded integer. It is used for matching and is passed to the exception in the
        // default branch.
        int num;
        // The cases rely on the enum's values being exactly 0 to -11, matching the literals in
        // Write. Inserting a member in the middle without updating both sides would shift codes.
        switch(num = source.ReadInt32())
        {
            // Worked example: Write emits 0x08 and then the varint of -4 for ENOUGH_ERROR. After
            // the caller consumes 0x08, ReadInt32 returns -4, and the ENOUGH_ERROR case matches
            // when that member's value is -4.
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_PACKET_RESULT_OK):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_PACKET_RESULT_OK;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_PACKET_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_PACKET_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_DB_ACCESS_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_DB_ACCESS_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_UNKNOWN_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_UNKNOWN_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_ENOUGH_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_ENOUGH_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_HTTP_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_HTTP_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_URL_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_URL_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_API_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_API_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_CRITICAL_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_NORTATOR_CRITICAL_ERROR;
                break;
            }
            // CASH_BLOCK_ERROR, ALREADY_ERROR and DATA_ERROR close the range, at -9, -10 and -11
            // as written by Write.
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_CASH_BLOCK_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_CASH_BLOCK_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_ALREADY_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_ALREADY_ERROR;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_DATA_ERROR):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_DATA_ERROR;
                break;
            }
            default:
            {
                // Codes outside 0 to -11 throw. For example, a stored -12 fails to read.
                source.ThrowEnumException(typeof(global::lego.giftTakeResult), num);
                // This is reached only for definite assignment, since the throw above ends the
                // read.
                result = default(global::lego.giftTakeResult);
                break;
            }
        }
        // On a normal return the result is always one of the twelve listed members.
        return result;
    }
}
