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
                case 1:
                {
                    // The instance is created lazily on the first field and registered with
                    // NoteObject so the reader's object tracking sees it. Every branch repeats
                    // this check because any field can come first.
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
                    }
                    instance.gift_type_id = source.ReadInt32();
                    continue;
                }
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
                        case ((int)global::lego.GIFT_TYPE.JOYTAKE):
                        {
                            val = global::lego.GIFT_TYPE.JOYTAKE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.THANKS):
                        {
                            val = global::lego.GIFT_TYPE.THANKS;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.FEED):
                        {
                            val = global::lego.GIFT_TYPE.FEED;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ANNIVERSARY):
                        {
                            val = global::lego.GIFT_TYPE.ANNIVERSARY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.UNLOCK_OVERWATCH):
                        {
                            val = global::lego.GIFT_TYPE.UNLOCK_OVERWATCH;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.UNLOCK_LOL):
                        {
                            val = global::lego.GIFT_TYPE.UNLOCK_LOL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.UNLOCK_DNF):
                        {
                            val = global::lego.GIFT_TYPE.UNLOCK_DNF;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.UNLOCK_QZONE):
                        {
                            val = global::lego.GIFT_TYPE.UNLOCK_QZONE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.UNLOCK_LEGO_WALL):
                        {
                            val = global::lego.GIFT_TYPE.UNLOCK_LEGO_WALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.LOTTERY_BULLET1):
                        {
                            val = global::lego.GIFT_TYPE.LOTTERY_BULLET1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.LOTTERY_BULLET2):
                        {
                            val = global::lego.GIFT_TYPE.LOTTERY_BULLET2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.LOTTERY_BULLET3):
                        {
                            val = global::lego.GIFT_TYPE.LOTTERY_BULLET3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.LOTTERY_TERMOED):
                        {
                            val = global::lego.GIFT_TYPE.LOTTERY_TERMOED;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_INSTALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_INSTALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_COMMENT):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_COMMENT;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_USE_BALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_USE_BALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_BALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_BALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_1PLAYBALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_1PLAYBALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_2PLAYBALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_2PLAYBALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_3PLAYBALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_3PLAYBALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_4PLAYBALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_4PLAYBALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_5PLAYBALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_5PLAYBALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_9PLAYBALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_9PLAYBALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_THE8BALL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_THE8BALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_DOUBLECUSH):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_DOUBLECUSH;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_BOWLING):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_BOWLING;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_LOOTING):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_LOOTING;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_WHITEHOUSE):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_WHITEHOUSE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_SNAKE):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_SNAKE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_SPACEDUEL):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_SPACEDUEL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_WOLFMACHINE):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_WOLFMACHINE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_BIRD):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_BIRD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_CALABASH):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_CALABASH;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_XTRIKE):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_XTRIKE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_CHINESECHESS):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_CHINESECHESS;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_PIGPIG):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_PIGPIG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PROMOTER_WIN_FOUR_HORSE):
                        {
                            val = global::lego.GIFT_TYPE.PROMOTER_WIN_FOUR_HORSE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.INTERACT_LEVEL):
                        {
                            val = global::lego.GIFT_TYPE.INTERACT_LEVEL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.INTERACT_THROWEGGS):
                        {
                            val = global::lego.GIFT_TYPE.INTERACT_THROWEGGS;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.INTERACT_RECEIVEGIFTS):
                        {
                            val = global::lego.GIFT_TYPE.INTERACT_RECEIVEGIFTS;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.INTERACT_PICKFLOWERS):
                        {
                            val = global::lego.GIFT_TYPE.INTERACT_PICKFLOWERS;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.INTERACT_CHANGEFACE):
                        {
                            val = global::lego.GIFT_TYPE.INTERACT_CHANGEFACE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.INTERACT_INSTALLTOYS):
                        {
                            val = global::lego.GIFT_TYPE.INTERACT_INSTALLTOYS;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.INTERACT_SHAKE):
                        {
                            val = global::lego.GIFT_TYPE.INTERACT_SHAKE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.SYS_OPERATION):
                        {
                            val = global::lego.GIFT_TYPE.SYS_OPERATION;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_SIGN):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_SIGN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_HELPINSTALL):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_HELPINSTALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_GOOGLEWALL):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_GOOGLEWALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_ROYALVIP):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_ROYALVIP;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_LIGHTBLUE):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_LIGHTBLUE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_WEB):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_WEB;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_SHOPPING):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_SHOPPING;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_MAKETOY):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_MAKETOY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_LOGIN):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_LOGIN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_APPSKIN):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_APPSKIN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_ONCECMP):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_ONCECMP;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_MSG):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_MSG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_QQMAGIC):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_QQMAGIC;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_INSTAGRAM):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_INSTAGRAM;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_IPHONE):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_IPHONE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GSYS_CLOSEALARM):
                        {
                            val = global::lego.GIFT_TYPE.GSYS_CLOSEALARM;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_USECOIN):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_USECOIN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_DIAMOND):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_DIAMOND;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYDIAMOND):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYDIAMOND;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYCOIN):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYCOIN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYEGG):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYEGG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYLEGO):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYLEGO;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYSHOP):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYSHOP;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYFLOWER):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYFLOWER;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYROBOT):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYROBOT;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYCHARM):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYCHARM;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYCHARM_TOY):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYCHARM_TOY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYCHARM_TRUST):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYCHARM_TRUST;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYCHARM_FEED):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYCHARM_FEED;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYCHARM_WARD):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYCHARM_WARD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYSKIN_UPTOWN):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYSKIN_UPTOWN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_BUYSKIN_FANCY):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_BUYSKIN_FANCY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.MONEY_SPEND):
                        {
                            val = global::lego.GIFT_TYPE.MONEY_SPEND;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TASK_RELATION):
                        {
                            val = global::lego.GIFT_TYPE.TASK_RELATION;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TASK_INVITE):
                        {
                            val = global::lego.GIFT_TYPE.TASK_INVITE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TASK_CIRCLE):
                        {
                            val = global::lego.GIFT_TYPE.TASK_CIRCLE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TASK_FASSTHAN):
                        {
                            val = global::lego.GIFT_TYPE.TASK_FASSTHAN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TASK_PLAY):
                        {
                            val = global::lego.GIFT_TYPE.TASK_PLAY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TASK_PET):
                        {
                            val = global::lego.GIFT_TYPE.TASK_PET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_DRAGONIMG):
                        {
                            val = global::lego.GIFT_TYPE.PET_DRAGONIMG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_DRAGONTOY):
                        {
                            val = global::lego.GIFT_TYPE.PET_DRAGONTOY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_DRAGONFASSTHAN):
                        {
                            val = global::lego.GIFT_TYPE.PET_DRAGONFASSTHAN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_DRAGONPLAY):
                        {
                            val = global::lego.GIFT_TYPE.PET_DRAGONPLAY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_LADYBIRDIMG):
                        {
                            val = global::lego.GIFT_TYPE.PET_LADYBIRDIMG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_LADYBIRDTOY):
                        {
                            val = global::lego.GIFT_TYPE.PET_LADYBIRDTOY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_LADYBIRDPLAY):
                        {
                            val = global::lego.GIFT_TYPE.PET_LADYBIRDPLAY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_LADYBIRDASSTHAN):
                        {
                            val = global::lego.GIFT_TYPE.PET_LADYBIRDASSTHAN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_OCTOPUSIMG):
                        {
                            val = global::lego.GIFT_TYPE.PET_OCTOPUSIMG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_PETFASSTHAN):
                        {
                            val = global::lego.GIFT_TYPE.PET_PETFASSTHAN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PET_PETPLAY):
                        {
                            val = global::lego.GIFT_TYPE.PET_PETPLAY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_TU):
                        {
                            val = global::lego.GIFT_TYPE.BUY_TU;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_VIP):
                        {
                            val = global::lego.GIFT_TYPE.BUY_VIP;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_MAKETOY):
                        {
                            val = global::lego.GIFT_TYPE.BUY_MAKETOY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_RELATION):
                        {
                            val = global::lego.GIFT_TYPE.BUY_RELATION;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_SYSBOARD):
                        {
                            val = global::lego.GIFT_TYPE.BUY_SYSBOARD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_INVITEIMG):
                        {
                            val = global::lego.GIFT_TYPE.BUY_INVITEIMG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_INSTSLL):
                        {
                            val = global::lego.GIFT_TYPE.BUY_INSTSLL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_VOTE):
                        {
                            val = global::lego.GIFT_TYPE.BUY_VOTE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_ICON_1):
                        {
                            val = global::lego.GIFT_TYPE.BUY_ICON_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_ICON_2):
                        {
                            val = global::lego.GIFT_TYPE.BUY_ICON_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_ZONE_1):
                        {
                            val = global::lego.GIFT_TYPE.BUY_ZONE_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_QBALL):
                        {
                            val = global::lego.GIFT_TYPE.BUY_QBALL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_PLAY):
                        {
                            val = global::lego.GIFT_TYPE.BUY_PLAY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_TIREBOARD):
                        {
                            val = global::lego.GIFT_TYPE.BUY_TIREBOARD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_TIREPET):
                        {
                            val = global::lego.GIFT_TYPE.BUY_TIREPET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_BACKGROUND):
                        {
                            val = global::lego.GIFT_TYPE.BUY_BACKGROUND;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BUY_OLDYEAR):
                        {
                            val = global::lego.GIFT_TYPE.BUY_OLDYEAR;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFTBAR):
                        {
                            val = global::lego.GIFT_TYPE.GIFTBAR;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFTPET):
                        {
                            val = global::lego.GIFT_TYPE.GIFTPET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFTASSIT):
                        {
                            val = global::lego.GIFT_TYPE.GIFTASSIT;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFTTOY):
                        {
                            val = global::lego.GIFT_TYPE.GIFTTOY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFTOTHERPET):
                        {
                            val = global::lego.GIFT_TYPE.GIFTOTHERPET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GIFTPERSION):
                        {
                            val = global::lego.GIFT_TYPE.GIFTPERSION;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PIGGY):
                        {
                            val = global::lego.GIFT_TYPE.PIGGY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.GETGIFT):
                        {
                            val = global::lego.GIFT_TYPE.GETGIFT;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_SHARE):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_SHARE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_DIARY):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_DIARY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_BLOG):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_BLOG;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_GAMEREPLY):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_GAMEREPLY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_GAMEFRIENDREPLY):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_GAMEFRIENDREPLY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_XIAO7QI):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_XIAO7QI;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_BLOCK):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_BLOCK;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_GAMEDICE):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_GAMEDICE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ACTION_GAMEBLOKC):
                        {
                            val = global::lego.GIFT_TYPE.ACTION_GAMEBLOKC;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_TIREBOARD):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_TIREBOARD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_TIREPET):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_TIREPET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_FANS):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_FANS;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_SIGN):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_SIGN;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_DEADLINE):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_DEADLINE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_NEWYEAR):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_NEWYEAR;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_SCORE):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_SCORE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_VOTE):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_VOTE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE1):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE2):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE3):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE4):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE4;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE5):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_BEAUTYSTAR_PRIZE5;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_ORANGE_VIP):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_ORANGE_VIP;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_STAR):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_STAR;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_WEDDING):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_WEDDING;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_LOTTERY):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_LOTTERY;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_DAMAGE):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_DAMAGE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_RANK):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_RANK;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_LIGHT):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_LIGHT;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_TEAM):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_NEWYEAR_NIAN_TEAM;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.DAZZLING_SINA_WEIBO):
                        {
                            val = global::lego.GIFT_TYPE.DAZZLING_SINA_WEIBO;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TIYAN_DREAM_TIREBOARD):
                        {
                            val = global::lego.GIFT_TYPE.TIYAN_DREAM_TIREBOARD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TIYAN_DREAM_TIREPET):
                        {
                            val = global::lego.GIFT_TYPE.TIYAN_DREAM_TIREPET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.COMPETE_TIREBOARD):
                        {
                            val = global::lego.GIFT_TYPE.COMPETE_TIREBOARD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.COMPETE_TIREPET):
                        {
                            val = global::lego.GIFT_TYPE.COMPETE_TIREPET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TIYAN_MIND_TIREBOARD):
                        {
                            val = global::lego.GIFT_TYPE.TIYAN_MIND_TIREBOARD;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.TIYAN_MIND_TIREPET):
                        {
                            val = global::lego.GIFT_TYPE.TIYAN_MIND_TIREPET;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.CITIZEN_ACTIVE_NATIONAL):
                        {
                            val = global::lego.GIFT_TYPE.CITIZEN_ACTIVE_NATIONAL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.CITIZEN_ACTIVE_LIVE):
                        {
                            val = global::lego.GIFT_TYPE.CITIZEN_ACTIVE_LIVE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.BIG_TALENT_SHOW):
                        {
                            val = global::lego.GIFT_TYPE.BIG_TALENT_SHOW;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PENTALPHA_WORLD_CUP_1):
                        {
                            val = global::lego.GIFT_TYPE.PENTALPHA_WORLD_CUP_1;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PENTALPHA_WORLD_CUP_2):
                        {
                            val = global::lego.GIFT_TYPE.PENTALPHA_WORLD_CUP_2;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.PENTALPHA_WORLD_CUP_3):
                        {
                            val = global::lego.GIFT_TYPE.PENTALPHA_WORLD_CUP_3;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ZETA_SCHEDULE):
                        {
                            val = global::lego.GIFT_TYPE.ZETA_SCHEDULE;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.HS_CONCERT_NORMAL):
                        {
                            val = global::lego.GIFT_TYPE.HS_CONCERT_NORMAL;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.HS_CONCERT_VIP):
                        {
                            val = global::lego.GIFT_TYPE.HS_CONCERT_VIP;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ROADMAP_BRON_LABREXPLORER):
                        {
                            val = global::lego.GIFT_TYPE.ROADMAP_BRON_LABREXPLORER;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ROADMAP_INVENTOR):
                        {
                            val = global::lego.GIFT_TYPE.ROADMAP_INVENTOR;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ROADMAP_HUNTER):
                        {
                            val = global::lego.GIFT_TYPE.ROADMAP_HUNTER;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ROADMAP_WORLD_DESIGNER):
                        {
                            val = global::lego.GIFT_TYPE.ROADMAP_WORLD_DESIGNER;
                            break;
                        }
                        case ((int)global::lego.GIFT_TYPE.ICON_CARNIVAL_2014):
                        {
                            val = global::lego.GIFT_TYPE.ICON_CARNIVAL_2014;
                            break;
                        }
                        default:
                        {
                            // The reader throws for an unknown gift type, so no record is
                            // produced. Adding a member to the type enum also requires a case
                            // here, or the new value will be rejected.
                            source.ThrowEnumException(typeof(global::lego.GIFT_TYPE), enumValue);
                            // This is never used after a throw. It exists only so val is
                            // definitely assigned.
                            val = default(global::lego.GIFT_TYPE);
                            break;
                        }
                    }
                    // The type is stored only after validation, so an existing instance keeps its
                    // previous gift_type if the read fails here.
                    instance.gift_type = val;
                    continue;
                }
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
                default:
                {
                    if(instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
                    }
                    // Fields with unrecognised numbers are kept on the instance rather than
                    // dropped, so data from a newer schema can be written back out.
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // This covers an empty message, where no field ran and instance may still be null. The
        // result is an instance with default values, and it is registered the same way as in the
        // field branches.
        if(instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject((object)(instance = new global::lego.GIFT_TYPE_NAME()), source);
        }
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
        switch(value)
        {
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_SUCCESS:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_PART_SUCCESS:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(1), dest);
                break;
            }
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_PART_SUCCESS_PART_FULL:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(2), dest);
                break;
            }
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_FAIL:
            {
                // A negative int32 is sign-extended to 64 bits on the wire. -1 therefore takes ten
                // varint bytes, while 0, 1 and 2 take one byte each.
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), dest);
                break;
            }
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_ALREADY:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-2), dest);
                break;
            }
            case lego.giftAllTakeResult.GIFT_ALL_TAKE_REACH:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-3), dest);
                break;
            }
            default:
            {
                // This rejects enum values that have no stored code, such as a value cast from an
                // arbitrary integer. Nothing is written for the value itself.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)value);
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
        global::lego.giftAllTakeResult result;
        int num;
        // The cases compare against the enum's own numeric values, but the matching Write emits
        // fixed literals (0, 1, 2, -1, -2, -3). Round-tripping works only while each enum member's
        // value equals the literal Write uses for it. If one side changes, the other must change
        // with it.
        switch(num = source.ReadInt32())
        {
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_SUCCESS):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_SUCCESS;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PART_SUCCESS):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PART_SUCCESS;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PART_SUCCESS_PART_FULL):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_PART_SUCCESS_PART_FULL;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_FAIL):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_FAIL;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_ALREADY):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_ALREADY;
                break;
            }
            case ((int)global::lego.giftAllTakeResult.GIFT_ALL_TAKE_REACH):
            {
                result = global::lego.giftAllTakeResult.GIFT_ALL_TAKE_REACH;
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
        switch(value)
        {
            case lego.giftDeleteResult.GIFT_DELETE_SUCCESS:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case lego.giftDeleteResult.GIFT_DELETE_FAIL:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), dest);
                break;
            }
            case lego.giftDeleteResult.GIFT_DELETE_ALREADY:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-2), dest);
                break;
            }
            case lego.giftDeleteResult.GIFT_DELETE_TOOGREAT:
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
        global::lego.giftDeleteResult result;
        int num;
        // The cases use the enum's own values, while Write uses the literals 0, -1, -2 and -3. The
        // two must stay in agreement.
        switch(num = source.ReadInt32())
        {
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_SUCCESS):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_SUCCESS;
                break;
            }
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_FAIL):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_FAIL;
                break;
            }
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_ALREADY):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_ALREADY;
                break;
            }
            case ((int)global::lego.giftDeleteResult.GIFT_DELETE_TOOGREAT):
            {
                result = global::lego.giftDeleteResult.GIFT_DELETE_TOOGREAT;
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
        return result;
    }
    
    /// <summary>
    /// Writes a list result as field 1 in varint form. Only two codes exist: 0 for success and -1
    /// for failure.
    /// </summary>
    private static void Write(global::lego.giftListResult value, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, dest);
        switch(value)
        {
            case lego.giftListResult.GIFT_LIST_SUCCESS:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case lego.giftListResult.GIFT_LIST_FAIL:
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
        global::lego.giftListResult result;
        int num;
        // Round-tripping depends on the enum's values matching the literals 0 and -1 used by
        // Write.
        switch(num = source.ReadInt32())
        {
            case ((int)global::lego.giftListResult.GIFT_LIST_SUCCESS):
            {
                result = global::lego.giftListResult.GIFT_LIST_SUCCESS;
                break;
            }
            case ((int)global::lego.giftListResult.GIFT_LIST_FAIL):
            {
                result = global::lego.giftListResult.GIFT_LIST_FAIL;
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
        switch(value)
        {
            case lego.giftTakeResult.GIFT_TAKE_SUCCESS:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_FAIL:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-1), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_ALREADY:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-2), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_OVERFLOW_BAR_LIMIT:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-3), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_NOT_FINISHED:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-4), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_TOOLATE:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-5), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_SERVER_FASSTHAN_LIMIT:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-6), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-7), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2_ALREADY:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-8), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2_UNFINISH:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-9), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_CLOSED:
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)(-10), dest);
                break;
            }
            case lego.giftTakeResult.GIFT_TAKE_NOT_OPEN:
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
        global::lego.giftTakeResult result;
        int num;
        // The cases rely on the enum's values being exactly 0 to -11, matching the literals in
        // Write. Inserting a member in the middle without updating both sides would shift codes.
        switch(num = source.ReadInt32())
        {
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_SUCCESS):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_SUCCESS;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_FAIL):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_FAIL;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_ALREADY):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_ALREADY;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_OVERFLOW_BAR_LIMIT):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_OVERFLOW_BAR_LIMIT;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_NOT_FINISHED):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_NOT_FINISHED;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_TOOLATE):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_TOOLATE;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_SERVER_FASSTHAN_LIMIT):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_SERVER_FASSTHAN_LIMIT;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2_ALREADY):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2_ALREADY;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2_UNFINISH):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_UNLOCK_ICON2_UNFINISH;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_CLOSED):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_CLOSED;
                break;
            }
            case ((int)global::lego.giftTakeResult.GIFT_TAKE_NOT_OPEN):
            {
                result = global::lego.giftTakeResult.GIFT_TAKE_NOT_OPEN;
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
        return result;
    }
}
