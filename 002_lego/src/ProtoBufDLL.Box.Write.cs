/*
 * Serializes a lego.Box into protocol buffer wire format through protobuf-net's ProtoWriter, as
 * one static method of the partial TypeModel subclass ProtoBufDLL. The enum field 1 is written as
 * a varint when it is non-zero. Then each of six object fields, numbered 2 to 7, is written as a
 * length-delimited nested message when it is non-null, with its body handed to another Write
 * overload of this class. Any extension data the box carries is appended last. All nested writes
 * share one ProtoWriter, so each StartSubItem must be closed by its matching EndSubItem before the
 * next field header goes out. Fields left at zero or null add no bytes at all.
 */
using System;
using lego;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtoBufDLL : TypeModel
{
  #pragma warning disable 1591, 0612, 3021
  /// <summary>
  /// Writes only the body of one Box message to writer. It writes no header or length prefix for
  /// the Box itself, so a caller nesting a Box must wrap this call in its own field header and
  /// StartSubItem/EndSubItem pair, as this method does for its own fields. box must be non-null,
  /// because GetType is called on it at once and a null reference would throw before any byte is
  /// written.
  /// </summary>
  static void Write(global::lego.Box box, ProtoWriter writer)
  {
    // Only the exact Box type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
    // instead of being written with Box's layout, which would silently drop any members the
    // subclass adds. The check runs before anything is written, so a rejected subtype leaves the
    // writer untouched.
    if (box.GetType() != typeof(global::lego.Box)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.Box), box.GetType());
    // Holds a copy of the enum value once field 1 is known to be present. The value is tested
    // against the explicit list of accepted members below.
    global::lego.GiftType giftType;
    // Enum value zero is skipped entirely: no tag and no value are written. A Box whose gift_type
    // is zero and whose six references are all null therefore contributes only its extension data,
    // which may be nothing.
    if (box.gift_type != (global::lego.GiftType)(0))
    {
      // Field 1 with wire type Variant gives the tag (1 << 3) | 0 = 8, a single byte 0x08. It is
      // written before the value is checked, so an unlisted value reaches ThrowEnumException after
      // this header byte is already in the output.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // The local copy is what the chain compares, so every branch sees one read of box.gift_type.
      giftType = box.gift_type;
      // Each branch writes the enum's numeric value unchanged as an Int32 varint, so the wire
      // value equals the enum's underlying number. The accepted values are 0 to 12, 101 to 124,
      // 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. Any
      // other value, including one cast in from an int, goes to ThrowEnumException. Example: 101
      // fits in seven bits, so it is the single byte 0x65 and field 1 becomes 08 65. 300 needs two
      // varint bytes, AC 02, so field 1 becomes 08 AC 02. A new GiftType member must be added here
      // as a branch or it will throw when written.
      if (giftType == ((global::lego.GiftType)(0))) ProtoWriter.WriteInt32(((int)(0)), writer);
      else if (giftType == ((global::lego.GiftType)(1))) ProtoWriter.WriteInt32(((int)(1)), writer);
      else if (giftType == ((global::lego.GiftType)(2))) ProtoWriter.WriteInt32(((int)(2)), writer);
      else if (giftType == ((global::lego.GiftType)(3))) ProtoWriter.WriteInt32(((int)(3)), writer);
      else if (giftType == ((global::lego.GiftType)(4))) ProtoWriter.WriteInt32(((int)(4)), writer);
      else if (giftType == ((global::lego.GiftType)(5))) ProtoWriter.WriteInt32(((int)(5)), writer);
      else if (giftType == ((global::lego.GiftType)(6))) ProtoWriter.WriteInt32(((int)(6)), writer);
      else if (giftType == ((global::lego.GiftType)(7))) ProtoWriter.WriteInt32(((int)(7)), writer);
      else if (giftType == ((global::lego.GiftType)(8))) ProtoWriter.WriteInt32(((int)(8)), writer);
      else if (giftType == ((global::lego.GiftType)(9))) ProtoWriter.WriteInt32(((int)(9)), writer);
      else if (giftType == ((global::lego.GiftType)(10))) ProtoWriter.WriteInt32(((int)(10)), writer);
      else if (giftType == ((global::lego.GiftType)(11))) ProtoWriter.WriteInt32(((int)(11)), writer);
      else if (giftType == ((global::lego.GiftType)(12))) ProtoWriter.WriteInt32(((int)(12)), writer);
      else if (giftType == ((global::lego.GiftType)(101))) ProtoWriter.WriteInt32(((int)(101)), writer);
      else if (giftType == ((global::lego.GiftType)(102))) ProtoWriter.WriteInt32(((int)(102)), writer);
      else if (giftType == ((global::lego.GiftType)(103))) ProtoWriter.WriteInt32(((int)(103)), writer);
      else if (giftType == ((global::lego.GiftType)(104))) ProtoWriter.WriteInt32(((int)(104)), writer);
      else if (giftType == ((global::lego.GiftType)(105))) ProtoWriter.WriteInt32(((int)(105)), writer);
      else if (giftType == ((global::lego.GiftType)(106))) ProtoWriter.WriteInt32(((int)(106)), writer);
      else if (giftType == ((global::lego.GiftType)(107))) ProtoWriter.WriteInt32(((int)(107)), writer);
      else if (giftType == ((global::lego.GiftType)(108))) ProtoWriter.WriteInt32(((int)(108)), writer);
      else if (giftType == ((global::lego.GiftType)(109))) ProtoWriter.WriteInt32(((int)(109)), writer);
      else if (giftType == ((global::lego.GiftType)(110))) ProtoWriter.WriteInt32(((int)(110)), writer);
      else if (giftType == ((global::lego.GiftType)(111))) ProtoWriter.WriteInt32(((int)(111)), writer);
      else if (giftType == ((global::lego.GiftType)(112))) ProtoWriter.WriteInt32(((int)(112)), writer);
      else if (giftType == ((global::lego.GiftType)(113))) ProtoWriter.WriteInt32(((int)(113)), writer);
      else if (giftType == ((global::lego.GiftType)(114))) ProtoWriter.WriteInt32(((int)(114)), writer);
      else if (giftType == ((global::lego.GiftType)(115))) ProtoWriter.WriteInt32(((int)(115)), writer);
      else if (giftType == ((global::lego.GiftType)(116))) ProtoWriter.WriteInt32(((int)(116)), writer);
      else if (giftType == ((global::lego.GiftType)(117))) ProtoWriter.WriteInt32(((int)(117)), writer);
      else if (giftType == ((global::lego.GiftType)(118))) ProtoWriter.WriteInt32(((int)(118)), writer);
      else if (giftType == ((global::lego.GiftType)(119))) ProtoWriter.WriteInt32(((int)(119)), writer);
      else if (giftType == ((global::lego.GiftType)(120))) ProtoWriter.WriteInt32(((int)(120)), writer);
      else if (giftType == ((global::lego.GiftType)(121))) ProtoWriter.WriteInt32(((int)(121)), writer);
      else if (giftType == ((global::lego.GiftType)(122))) ProtoWriter.WriteInt32(((int)(122)), writer);
      else if (giftType == ((global::lego.GiftType)(123))) ProtoWriter.WriteInt32(((int)(123)), writer);
      else if (giftType == ((global::lego.GiftType)(124))) ProtoWriter.WriteInt32(((int)(124)), writer);
      else if (giftType == ((global::lego.GiftType)(200))) ProtoWriter.WriteInt32(((int)(200)), writer);
      else if (giftType == ((global::lego.GiftType)(201))) ProtoWriter.WriteInt32(((int)(201)), writer);
      else if (giftType == ((global::lego.GiftType)(202))) ProtoWriter.WriteInt32(((int)(202)), writer);
      else if (giftType == ((global::lego.GiftType)(203))) ProtoWriter.WriteInt32(((int)(203)), writer);
      else if (giftType == ((global::lego.GiftType)(204))) ProtoWriter.WriteInt32(((int)(204)), writer);
      else if (giftType == ((global::lego.GiftType)(205))) ProtoWriter.WriteInt32(((int)(205)), writer);
      else if (giftType == ((global::lego.GiftType)(206))) ProtoWriter.WriteInt32(((int)(206)), writer);
      else if (giftType == ((global::lego.GiftType)(300))) ProtoWriter.WriteInt32(((int)(300)), writer);
      else if (giftType == ((global::lego.GiftType)(301))) ProtoWriter.WriteInt32(((int)(301)), writer);
      else if (giftType == ((global::lego.GiftType)(302))) ProtoWriter.WriteInt32(((int)(302)), writer);
      else if (giftType == ((global::lego.GiftType)(303))) ProtoWriter.WriteInt32(((int)(303)), writer);
      else if (giftType == ((global::lego.GiftType)(304))) ProtoWriter.WriteInt32(((int)(304)), writer);
      else if (giftType == ((global::lego.GiftType)(305))) ProtoWriter.WriteInt32(((int)(305)), writer);
      else if (giftType == ((global::lego.GiftType)(306))) ProtoWriter.WriteInt32(((int)(306)), writer);
      else if (giftType == ((global::lego.GiftType)(307))) ProtoWriter.WriteInt32(((int)(307)), writer);
      else if (giftType == ((global::lego.GiftType)(308))) ProtoWriter.WriteInt32(((int)(308)), writer);
      else if (giftType == ((global::lego.GiftType)(309))) ProtoWriter.WriteInt32(((int)(309)), writer);
      else if (giftType == ((global::lego.GiftType)(310))) ProtoWriter.WriteInt32(((int)(310)), writer);
      else if (giftType == ((global::lego.GiftType)(311))) ProtoWriter.WriteInt32(((int)(311)), writer);
      else if (giftType == ((global::lego.GiftType)(312))) ProtoWriter.WriteInt32(((int)(312)), writer);
      else if (giftType == ((global::lego.GiftType)(313))) ProtoWriter.WriteInt32(((int)(313)), writer);
      else if (giftType == ((global::lego.GiftType)(314))) ProtoWriter.WriteInt32(((int)(314)), writer);
      else if (giftType == ((global::lego.GiftType)(315))) ProtoWriter.WriteInt32(((int)(315)), writer);
      else if (giftType == ((global::lego.GiftType)(316))) ProtoWriter.WriteInt32(((int)(316)), writer);
      else if (giftType == ((global::lego.GiftType)(400))) ProtoWriter.WriteInt32(((int)(400)), writer);
      else if (giftType == ((global::lego.GiftType)(401))) ProtoWriter.WriteInt32(((int)(401)), writer);
      else if (giftType == ((global::lego.GiftType)(402))) ProtoWriter.WriteInt32(((int)(402)), writer);
      else if (giftType == ((global::lego.GiftType)(403))) ProtoWriter.WriteInt32(((int)(403)), writer);
      else if (giftType == ((global::lego.GiftType)(404))) ProtoWriter.WriteInt32(((int)(404)), writer);
      else if (giftType == ((global::lego.GiftType)(405))) ProtoWriter.WriteInt32(((int)(405)), writer);
      else if (giftType == ((global::lego.GiftType)(406))) ProtoWriter.WriteInt32(((int)(406)), writer);
      else if (giftType == ((global::lego.GiftType)(407))) ProtoWriter.WriteInt32(((int)(407)), writer);
      else if (giftType == ((global::lego.GiftType)(408))) ProtoWriter.WriteInt32(((int)(408)), writer);
      else if (giftType == ((global::lego.GiftType)(409))) ProtoWriter.WriteInt32(((int)(409)), writer);
      else if (giftType == ((global::lego.GiftType)(410))) ProtoWriter.WriteInt32(((int)(410)), writer);
      else if (giftType == ((global::lego.GiftType)(411))) ProtoWriter.WriteInt32(((int)(411)), writer);
      else if (giftType == ((global::lego.GiftType)(412))) ProtoWriter.WriteInt32(((int)(412)), writer);
      else if (giftType == ((global::lego.GiftType)(413))) ProtoWriter.WriteInt32(((int)(413)), writer);
      else if (giftType == ((global::lego.GiftType)(414))) ProtoWriter.WriteInt32(((int)(414)), writer);
      else if (giftType == ((global::lego.GiftType)(415))) ProtoWriter.WriteInt32(((int)(415)), writer);
      else if (giftType == ((global::lego.GiftType)(416))) ProtoWriter.WriteInt32(((int)(416)), writer);
      else if (giftType == ((global::lego.GiftType)(500))) ProtoWriter.WriteInt32(((int)(500)), writer);
      else if (giftType == ((global::lego.GiftType)(501))) ProtoWriter.WriteInt32(((int)(501)), writer);
      else if (giftType == ((global::lego.GiftType)(502))) ProtoWriter.WriteInt32(((int)(502)), writer);
      else if (giftType == ((global::lego.GiftType)(503))) ProtoWriter.WriteInt32(((int)(503)), writer);
      else if (giftType == ((global::lego.GiftType)(504))) ProtoWriter.WriteInt32(((int)(504)), writer);
      else if (giftType == ((global::lego.GiftType)(505))) ProtoWriter.WriteInt32(((int)(505)), writer);
      else if (giftType == ((global::lego.GiftType)(506))) ProtoWriter.WriteInt32(((int)(506)), writer);
      else if (giftType == ((global::lego.GiftType)(507))) ProtoWriter.WriteInt32(((int)(507)), writer);
      else if (giftType == ((global::lego.GiftType)(508))) ProtoWriter.WriteInt32(((int)(508)), writer);
      else if (giftType == ((global::lego.GiftType)(509))) ProtoWriter.WriteInt32(((int)(509)), writer);
      else if (giftType == ((global::lego.GiftType)(510))) ProtoWriter.WriteInt32(((int)(510)), writer);
      else if (giftType == ((global::lego.GiftType)(511))) ProtoWriter.WriteInt32(((int)(511)), writer);
      else if (giftType == ((global::lego.GiftType)(512))) ProtoWriter.WriteInt32(((int)(512)), writer);
      else if (giftType == ((global::lego.GiftType)(513))) ProtoWriter.WriteInt32(((int)(513)), writer);
      else if (giftType == ((global::lego.GiftType)(514))) ProtoWriter.WriteInt32(((int)(514)), writer);
      else if (giftType == ((global::lego.GiftType)(515))) ProtoWriter.WriteInt32(((int)(515)), writer);
      else if (giftType == ((global::lego.GiftType)(516))) ProtoWriter.WriteInt32(((int)(516)), writer);
      else if (giftType == ((global::lego.GiftType)(600))) ProtoWriter.WriteInt32(((int)(600)), writer);
      else if (giftType == ((global::lego.GiftType)(601))) ProtoWriter.WriteInt32(((int)(601)), writer);
      else if (giftType == ((global::lego.GiftType)(602))) ProtoWriter.WriteInt32(((int)(602)), writer);
      else if (giftType == ((global::lego.GiftType)(603))) ProtoWriter.WriteInt32(((int)(603)), writer);
      else if (giftType == ((global::lego.GiftType)(604))) ProtoWriter.WriteInt32(((int)(604)), writer);
      else if (giftType == ((global::lego.GiftType)(605))) ProtoWriter.WriteInt32(((int)(605)), writer);
      else if (giftType == ((global::lego.GiftType)(606))) ProtoWriter.WriteInt32(((int)(606)), writer);
      else if (giftType == ((global::lego.GiftType)(607))) ProtoWriter.WriteInt32(((int)(607)), writer);
      else if (giftType == ((global::lego.GiftType)(608))) ProtoWriter.WriteInt32(((int)(608)), writer);
      else if (giftType == ((global::lego.GiftType)(609))) ProtoWriter.WriteInt32(((int)(609)), writer);
      else if (giftType == ((global::lego.GiftType)(610))) ProtoWriter.WriteInt32(((int)(610)), writer);
      else if (giftType == ((global::lego.GiftType)(611))) ProtoWriter.WriteInt32(((int)(611)), writer);
      else if (giftType == ((global::lego.GiftType)(612))) ProtoWriter.WriteInt32(((int)(612)), writer);
      else if (giftType == ((global::lego.GiftType)(613))) ProtoWriter.WriteInt32(((int)(613)), writer);
      else if (giftType == ((global::lego.GiftType)(614))) ProtoWriter.WriteInt32(((int)(614)), writer);
      else if (giftType == ((global::lego.GiftType)(615))) ProtoWriter.WriteInt32(((int)(615)), writer);
      else if (giftType == ((global::lego.GiftType)(616))) ProtoWriter.WriteInt32(((int)(616)), writer);
      else if (giftType == ((global::lego.GiftType)(700))) ProtoWriter.WriteInt32(((int)(700)), writer);
      else if (giftType == ((global::lego.GiftType)(701))) ProtoWriter.WriteInt32(((int)(701)), writer);
      else if (giftType == ((global::lego.GiftType)(702))) ProtoWriter.WriteInt32(((int)(702)), writer);
      else if (giftType == ((global::lego.GiftType)(703))) ProtoWriter.WriteInt32(((int)(703)), writer);
      else if (giftType == ((global::lego.GiftType)(704))) ProtoWriter.WriteInt32(((int)(704)), writer);
      else if (giftType == ((global::lego.GiftType)(705))) ProtoWriter.WriteInt32(((int)(705)), writer);
      else if (giftType == ((global::lego.GiftType)(706))) ProtoWriter.WriteInt32(((int)(706)), writer);
      else if (giftType == ((global::lego.GiftType)(707))) ProtoWriter.WriteInt32(((int)(707)), writer);
      else if (giftType == ((global::lego.GiftType)(708))) ProtoWriter.WriteInt32(((int)(708)), writer);
      else if (giftType == ((global::lego.GiftType)(709))) ProtoWriter.WriteInt32(((int)(709)), writer);
      else if (giftType == ((global::lego.GiftType)(710))) ProtoWriter.WriteInt32(((int)(710)), writer);
      else if (giftType == ((global::lego.GiftType)(711))) ProtoWriter.WriteInt32(((int)(711)), writer);
      else if (giftType == ((global::lego.GiftType)(712))) ProtoWriter.WriteInt32(((int)(712)), writer);
      else if (giftType == ((global::lego.GiftType)(713))) ProtoWriter.WriteInt32(((int)(713)), writer);
      else if (giftType == ((global::lego.GiftType)(714))) ProtoWriter.WriteInt32(((int)(714)), writer);
      else if (giftType == ((global::lego.GiftType)(715))) ProtoWriter.WriteInt32(((int)(715)), writer);
      else if (giftType == ((global::lego.GiftType)(716))) ProtoWriter.WriteInt32(((int)(716)), writer);
      else if (giftType == ((global::lego.GiftType)(800))) ProtoWriter.WriteInt32(((int)(800)), writer);
      else if (giftType == ((global::lego.GiftType)(801))) ProtoWriter.WriteInt32(((int)(801)), writer);
      else if (giftType == ((global::lego.GiftType)(802))) ProtoWriter.WriteInt32(((int)(802)), writer);
      else if (giftType == ((global::lego.GiftType)(803))) ProtoWriter.WriteInt32(((int)(803)), writer);
      else if (giftType == ((global::lego.GiftType)(804))) ProtoWriter.WriteInt32(((int)(804)), writer);
      else if (giftType == ((global::lego.GiftType)(805))) ProtoWriter.WriteInt32(((int)(805)), writer);
      else if (giftType == ((global::lego.GiftType)(806))) ProtoWriter.WriteInt32(((int)(806)), writer);
      else if (giftType == ((global::lego.GiftType)(807))) ProtoWriter.WriteInt32(((int)(807)), writer);
      else if (giftType == ((global::lego.GiftType)(808))) ProtoWriter.WriteInt32(((int)(808)), writer);
      else if (giftType == ((global::lego.GiftType)(809))) ProtoWriter.WriteInt32(((int)(809)), writer);
      else if (giftType == ((global::lego.GiftType)(810))) ProtoWriter.WriteInt32(((int)(810)), writer);
      else if (giftType == ((global::lego.GiftType)(811))) ProtoWriter.WriteInt32(((int)(811)), writer);
      else if (giftType == ((global::lego.GiftType)(812))) ProtoWriter.WriteInt32(((int)(812)), writer);
      else if (giftType == ((global::lego.GiftType)(813))) ProtoWriter.WriteInt32(((int)(813)), writer);
      else if (giftType == ((global::lego.GiftType)(814))) ProtoWriter.WriteInt32(((int)(814)), writer);
      else if (giftType == ((global::lego.GiftType)(815))) ProtoWriter.WriteInt32(((int)(815)), writer);
      else if (giftType == ((global::lego.GiftType)(816))) ProtoWriter.WriteInt32(((int)(816)), writer);
      else if (giftType == ((global::lego.GiftType)(817))) ProtoWriter.WriteInt32(((int)(817)), writer);
      else if (giftType == ((global::lego.GiftType)(818))) ProtoWriter.WriteInt32(((int)(818)), writer);
      else if (giftType == ((global::lego.GiftType)(819))) ProtoWriter.WriteInt32(((int)(819)), writer);
      else if (giftType == ((global::lego.GiftType)(820))) ProtoWriter.WriteInt32(((int)(820)), writer);
      else if (giftType == ((global::lego.GiftType)(821))) ProtoWriter.WriteInt32(((int)(821)), writer);
      else if (giftType == ((global::lego.GiftType)(822))) ProtoWriter.WriteInt32(((int)(822)), writer);
      else if (giftType == ((global::lego.GiftType)(823))) ProtoWriter.WriteInt32(((int)(823)), writer);
      else if (giftType == ((global::lego.GiftType)(824))) ProtoWriter.WriteInt32(((int)(824)), writer);
      else if (giftType == ((global::lego.GiftType)(825))) ProtoWriter.WriteInt32(((int)(825)), writer);
      else if (giftType == ((global::lego.GiftType)(826))) ProtoWriter.WriteInt32(((int)(826)), writer);
      else if (giftType == ((global::lego.GiftType)(827))) ProtoWriter.WriteInt32(((int)(827)), writer);
      else if (giftType == ((global::lego.GiftType)(828))) ProtoWriter.WriteInt32(((int)(828)), writer);
      else if (giftType == ((global::lego.GiftType)(829))) ProtoWriter.WriteInt32(((int)(829)), writer);
      else if (giftType == ((global::lego.GiftType)(830))) ProtoWriter.WriteInt32(((int)(830)), writer);
      else if (giftType == ((global::lego.GiftType)(831))) ProtoWriter.WriteInt32(((int)(831)), writer);
      else if (giftType == ((global::lego.GiftType)(832))) ProtoWriter.WriteInt32(((int)(832)), writer);
      else if (giftType == ((global::lego.GiftType)(833))) ProtoWriter.WriteInt32(((int)(833)), writer);
      else if (giftType == ((global::lego.GiftType)(834))) ProtoWriter.WriteInt32(((int)(834)), writer);
      else if (giftType == ((global::lego.GiftType)(835))) ProtoWriter.WriteInt32(((int)(835)), writer);
      else if (giftType == ((global::lego.GiftType)(836))) ProtoWriter.WriteInt32(((int)(836)), writer);
      else if (giftType == ((global::lego.GiftType)(837))) ProtoWriter.WriteInt32(((int)(837)), writer);
      else if (giftType == ((global::lego.GiftType)(838))) ProtoWriter.WriteInt32(((int)(838)), writer);
      else if (giftType == ((global::lego.GiftType)(839))) ProtoWriter.WriteInt32(((int)(839)), writer);
      else if (giftType == ((global::lego.GiftType)(840))) ProtoWriter.WriteInt32(((int)(840)), writer);
      else if (giftType == ((global::lego.GiftType)(841))) ProtoWriter.WriteInt32(((int)(841)), writer);
      else ProtoWriter.ThrowEnumException(writer, giftType);
    }
    // The cast to object makes this a plain reference comparison with null, so any == operator the
    // field's type might overload is bypassed. A null wallet writes nothing for field 2.
    if ((object)box.wallet != null)
    {
      // Field 2 with wire type String, which marks a length-delimited field, gives the tag (2 <<
      // 3) | 2 = 18, byte 0x12. Fields 3 to 7 below follow the same formula: 0x1A, 0x22, 0x2A,
      // 0x32 and 0x3A.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      // Opens a length-delimited region for the nested message. The body's length is not known
      // yet, so the writer records where the prefix belongs and fills it in when EndSubItem
      // receives this token.
      SubItemToken token_wallet = ProtoWriter.StartSubItem(box.wallet, writer);
      // C# overload resolution picks the Write overload matching the static type of box.wallet.
      // That overload writes only the nested fields, and they land inside the region opened above.
      Write(box.wallet, writer);
      // Closes the region and sets the length prefix of field 2. It must take the same token and
      // run before the next field header, or the nested length and the fields after it will not
      // line up.
      ProtoWriter.EndSubItem(token_wallet, writer);
    }
    // Same pattern as field 2, for character as field 3. A null reference is skipped without
    // writing a tag.
    if ((object)box.character != null)
    {
      // Tag byte 0x1A, which is field 3 as length-delimited.
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      // The token ties this region to the EndSubItem just below. Regions must close in the reverse
      // order of opening, so nested Write calls have to close their own regions before returning.
      SubItemToken token_character = ProtoWriter.StartSubItem(box.character, writer);
      // Writes the character message's fields into the open region through its own overload.
      Write(box.character, writer);
      // Sets field 3's length prefix from the bytes written since StartSubItem.
      ProtoWriter.EndSubItem(token_character, writer);
    }
    // Field 4, equipment, is written only when non-null.
    if ((object)box.equipment != null)
    {
      // Tag byte 0x22, which is field 4 as length-delimited.
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      // Opens the region for equipment. Its length is still unknown at this point.
      SubItemToken token_equipment = ProtoWriter.StartSubItem(box.equipment, writer);
      // The equipment body is produced by the overload for that field's type.
      Write(box.equipment, writer);
      // Closes field 4 and sets its length before field 5 can begin.
      ProtoWriter.EndSubItem(token_equipment, writer);
    }
    // Field 5, element, is skipped when null.
    if ((object)box.element != null)
    {
      // Tag byte 0x2A, which is field 5 as length-delimited.
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      // Starts the nested region for element on the shared writer.
      SubItemToken token_element = ProtoWriter.StartSubItem(box.element, writer);
      // Writes element's fields inside the region.
      Write(box.element, writer);
      // Sets field 5's length prefix. An element that writes no bytes still yields the tag
      // followed by length 0, which differs from skipping the field.
      ProtoWriter.EndSubItem(token_element, writer);
    }
    // Field 6, user, appears on the wire only when the reference is set.
    if ((object)box.user != null)
    {
      // Tag byte 0x32, which is field 6 as length-delimited.
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      // Opens the region for user. The matching EndSubItem must come before field 7 starts.
      SubItemToken token_user = ProtoWriter.StartSubItem(box.user, writer);
      // Writes user's fields through the overload for its static type.
      Write(box.user, writer);
      // Closes field 6 and writes its length.
      ProtoWriter.EndSubItem(token_user, writer);
    }
    // Field 7, scroll, is the last declared field and is omitted when null.
    if ((object)box.scroll != null)
    {
      // Tag byte 0x3A, which is field 7 as length-delimited.
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      // Opens the last nested region.
      SubItemToken token_scroll = ProtoWriter.StartSubItem(box.scroll, writer);
      // Writes scroll's fields into that region.
      Write(box.scroll, writer);
      // Closes field 7. Every region this method opened is now closed, so the extension bytes
      // below sit at the Box's own level.
      ProtoWriter.EndSubItem(token_scroll, writer);
    }
    // Writes back any fields the Box holds as extension data, which are usually ones read earlier
    // that this model has no member for. This lets a decode and re-encode keep them. They come
    // after field 7, so the output is not strictly sorted by field number when an extension uses a
    // lower number. The call needs Box to be IExtensible, and it adds nothing when no extension
    // data is stored.
    ProtoWriter.AppendExtensionData(box, writer);
  }
  #pragma warning restore 1591, 0612, 3021
}
