/*
 * Response message with fields at tags 1 to 12: a result code, an int time value, a quest list,
 * four NewCheck flags, two int counters, an optional Wallet and Fever, and a weekly shop item
 * list. Every scalar and enum is optional and dropped while at its default, every nested message
 * is dropped while null, and the two lists are read-only and never null.
 */
namespace lego {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    [Serializable(), ProtoContract(Name="Rattendance")]
    public class Rattendance : IExtensible {
        private AttendanceResult _res = AttendanceResult.ATTENDANCE_PACKET_RESULT_OK;
        
        /// <summary>
        /// servertime is an int here, unlike the ulong server_time in the suppression responses, so
        /// values outside the int range cannot be held.
        /// </summary>
        private int _servertime = 0;
        
        private readonly List<Quest> _quest = new List<Quest>();
        
        /// <summary>
        /// album_new_check, gift_new_check, friend_new_check and item_album_new_check all default
        /// to NEW_CHECK_NORMAL, so only flags holding another value are written. A receiver that
        /// finds tag 4, 5, 6 or 9 missing reads NEW_CHECK_NORMAL. The tags are not contiguous:
        /// item_album_new_check is tag 9, after the int fields at 7 and 8.
        /// </summary>
        private NewCheck _album_new_check = NewCheck.NEW_CHECK_NORMAL;
        
        private NewCheck _gift_new_check = NewCheck.NEW_CHECK_NORMAL;
        
        private NewCheck _friend_new_check = NewCheck.NEW_CHECK_NORMAL;
        
        /// <summary>
        /// attendance_count and review_flag are plain int varints skipped while 0. review_flag is
        /// an int rather than a bool, so any int value can be set and sent.
        /// </summary>
        private int _attendance_count = 0;
        
        private int _review_flag = 0;
        
        private NewCheck _item_album_new_check = NewCheck.NEW_CHECK_NORMAL;
        
        /// <summary>
        /// wallet (tag 10) and fever (tag 11) start null and stay null unless set or decoded; when
        /// present they are keyed 0x52 and 0x5A.
        /// </summary>
        private Wallet _wallet = null;
        
        private Fever _fever = null;
        
        /// <summary>
        /// Each WeeklyShopItem is written as a length-delimited entry under tag 12 with key byte
        /// 0x62, and decoding appends into this same list.
        /// </summary>
        private readonly List<WeeklyShopItem> _weekly_shopitem = new List<WeeklyShopItem>();
        
        private IExtension extensionObject;
        
        public Rattendance() {
        }
        
        [ProtoMember(1, IsRequired=false, Name="res", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(AttendanceResult.ATTENDANCE_PACKET_RESULT_OK)]
        public AttendanceResult res {
            get {
                return this._res;
            }
            set {
                this._res = value;
            }
        }
        
        [ProtoMember(2, IsRequired=false, Name="servertime", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int servertime {
            get {
                return this._servertime;
            }
            set {
                this._servertime = value;
            }
        }
        
        [ProtoMember(3, Name="quest", DataFormat=DataFormat.Default)]
        public List<Quest> quest {
            get {
                return this._quest;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="album_new_check", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(NewCheck.NEW_CHECK_NORMAL)]
        public NewCheck album_new_check {
            get {
                return this._album_new_check;
            }
            set {
                this._album_new_check = value;
            }
        }
        
        [ProtoMember(5, IsRequired=false, Name="gift_new_check", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(NewCheck.NEW_CHECK_NORMAL)]
        public NewCheck gift_new_check {
            get {
                return this._gift_new_check;
            }
            set {
                this._gift_new_check = value;
            }
        }
        
        [ProtoMember(6, IsRequired=false, Name="friend_new_check", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(NewCheck.NEW_CHECK_NORMAL)]
        public NewCheck friend_new_check {
            get {
                return this._friend_new_check;
            }
            set {
                this._friend_new_check = value;
            }
        }
        
        [ProtoMember(7, IsRequired=false, Name="attendance_count", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int attendance_count {
            get {
                return this._attendance_count;
            }
            set {
                this._attendance_count = value;
            }
        }
        
        [ProtoMember(8, IsRequired=false, Name="review_flag", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int review_flag {
            get {
                return this._review_flag;
            }
            set {
                this._review_flag = value;
            }
        }
        
        [ProtoMember(9, IsRequired=false, Name="item_album_new_check", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(NewCheck.NEW_CHECK_NORMAL)]
        public NewCheck item_album_new_check {
            get {
                return this._item_album_new_check;
            }
            set {
                this._item_album_new_check = value;
            }
        }
        
        [ProtoMember(10, IsRequired=false, Name="wallet", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Wallet wallet {
            get {
                return this._wallet;
            }
            set {
                this._wallet = value;
            }
        }
        
        [ProtoMember(11, IsRequired=false, Name="fever", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public Fever fever {
            get {
                return this._fever;
            }
            set {
                this._fever = value;
            }
        }
        
        [ProtoMember(12, Name="weekly_shopitem", DataFormat=DataFormat.Default)]
        public List<WeeklyShopItem> weekly_shopitem {
            get {
                return this._weekly_shopitem;
            }
        }
        
        /// <summary>
        /// Returns the store for fields this class does not declare, creating it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
