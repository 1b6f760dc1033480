/// <summary>
/// Paths of the in-game screen's objects ("ingame/..."), as a tree: each node's ToString() is its
/// full path, so UIName.AnchorCenter.dlg_ingame_success.grp_reward.ToString() gives
/// "ingame/AnchorCenter/dlg_ingame_success/grp_reward".
/// </summary>
public class UIName
{
	/// <summary>
	/// Prefix that every static path starts from. Being a const, it is already usable when the
	/// static fields below run their initializers, so their order relative to it does not matter.
	/// </summary>
	private const string Root = "ingame";

	/// <summary>
	/// Set once by the constructor and never changed, so a node's path is fixed for its lifetime.
	/// It holds whatever string was passed in, null included, with no checks on separators or
	/// emptiness.
	/// </summary>
	private readonly string m_Path;

	/// <summary>
	/// Protected, so UIName itself is never created directly and only the nested Node_ classes call
	/// it. Because base(path) runs before a subclass's constructor body, m_Path is already set
	/// before any child node is built.
	/// </summary>
	protected UIName(string path)
	{
		m_Path = path;
	}

	/// <summary>
	/// Returns the stored path as is and builds nothing, so repeated calls cost nothing. A node
	/// built with a null path returns null here.
	/// </summary>
	public override string ToString()
	{
		return m_Path;
	}

	/// <summary>
	/// Static initialization builds this whole branch at once. With Root "ingame" its path is
	/// "ingame/AnchorBottomRight", and its one child gets
	/// "ingame/AnchorBottomRight/pnl_BottomRight".
	/// </summary>
	public static readonly Node_AnchorBottomRight AnchorBottomRight = new Node_AnchorBottomRight(Root + "/AnchorBottomRight");
	/// <summary>
	/// Building this field eagerly creates every node under AnchorCenter through a chain of
	/// constructor calls. Each path string is made once, when UIName's statics initialize, and the
	/// same instances are then shared by every caller.
	/// </summary>
	public static readonly Node_AnchorCenter AnchorCenter = new Node_AnchorCenter(Root + "/AnchorCenter");

	/// <summary>
	/// Each Node_ class hands its own path to the base and then builds its children by appending
	/// "/" and the child's name. The nesting of the classes mirrors the nesting of the paths.
	/// </summary>
	public class Node_AnchorBottomRight : UIName
	{
		public readonly Node_AnchorBottomRight_pnl_BottomRight pnl_BottomRight;

		/// <summary>
		/// The constructor is public, so a caller can build the same subtree under another prefix.
		/// For example, new Node_AnchorBottomRight("x") gives a child path of "x/pnl_BottomRight".
		/// Such nodes are separate from the static ones.
		/// </summary>
		public Node_AnchorBottomRight(string path) : base(path)
		{
			pnl_BottomRight = new Node_AnchorBottomRight_pnl_BottomRight(path + "/pnl_BottomRight");
		}
	}

	/// <summary>
	/// Leaf node: it declares no children, so its only content is the path its parent passed down.
	/// </summary>
	public class Node_AnchorBottomRight_pnl_BottomRight : UIName
	{
		public Node_AnchorBottomRight_pnl_BottomRight(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Its single child is the success dialog, reached as UIName.AnchorCenter.dlg_ingame_success.
	/// </summary>
	public class Node_AnchorCenter : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success dlg_ingame_success;

		public Node_AnchorCenter(string path) : base(path)
		{
			// The child is built from the parameter path, not from m_Path. Both hold the same
			// string here, because base(path) has already stored it.
			dlg_ingame_success = new Node_AnchorCenter_dlg_ingame_success(path + "/dlg_ingame_success");
		}
	}

	/// <summary>
	/// Holds four sibling branches. Reached through the static field, its path is
	/// "ingame/AnchorCenter/dlg_ingame_success".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_auto_ingame_btn grp_auto_ingame_btn;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp grp_exp;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn grp_ingame_btn;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward grp_reward;

		public Node_AnchorCenter_dlg_ingame_success(string path) : base(path)
		{
			// Children are built in field order, and each call builds its whole branch before the
			// next starts. When this constructor returns, the entire dialog subtree exists. The
			// fields are readonly, so these assignments are the only place they are set.
			grp_auto_ingame_btn = new Node_AnchorCenter_dlg_ingame_success_grp_auto_ingame_btn(path + "/grp_auto_ingame_btn");
			grp_exp = new Node_AnchorCenter_dlg_ingame_success_grp_exp(path + "/grp_exp");
			grp_ingame_btn = new Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn(path + "/grp_ingame_btn");
			grp_reward = new Node_AnchorCenter_dlg_ingame_success_grp_reward(path + "/grp_reward");
		}
	}

	/// <summary>
	/// Leaf under the dialog, with no child fields. Its path ends
	/// "/dlg_ingame_success/grp_auto_ingame_btn".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_auto_ingame_btn : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_auto_ingame_btn(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Holds only grp_ch_list, which holds the three per-slot branches.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list grp_ch_list;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp(string path) : base(path)
		{
			grp_ch_list = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list(path + "/grp_ch_list");
		}
	}

	/// <summary>
	/// Three sibling branches with the same shape of children. They are separate classes, so a
	/// method typed for one will not accept another. Code that treats them alike has to go through
	/// the UIName base or ToString.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2 grp_ch_2;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3 grp_ch_3;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader grp_ch_leader;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list(string path) : base(path)
		{
			// Worked path: "ingame/AnchorCenter/dlg_ingame_success/grp_exp/grp_ch_list" plus
			// "/grp_ch_2" gives ".../grp_ch_list/grp_ch_2". The same parent string feeds all three
			// siblings.
			grp_ch_2 = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2(path + "/grp_ch_2");
			grp_ch_3 = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3(path + "/grp_ch_3");
			grp_ch_leader = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader(path + "/grp_ch_leader");
		}
	}

	/// <summary>
	/// Six children, two of them groups and four of them leaves. The same six names appear under
	/// grp_ch_3 and grp_ch_leader, but each branch has its own classes.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2 : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face grp_face;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point grp_vip_point;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_exp_count lbl_exp_count;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_lv lbl_lv;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_name lbl_name;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_prb_ch_exp prb_ch_exp;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2(string path) : base(path)
		{
			// The six child paths differ only in their last segment, for example
			// ".../grp_ch_2/grp_face" and ".../grp_ch_2/lbl_lv". The matching paths under grp_ch_3
			// differ instead at the grp_ch_ segment.
			grp_face = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face(path + "/grp_face");
			grp_vip_point = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point(path + "/grp_vip_point");
			lbl_exp_count = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_exp_count(path + "/lbl_exp_count");
			lbl_lv = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_lv(path + "/lbl_lv");
			lbl_name = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_name(path + "/lbl_name");
			prb_ch_exp = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_prb_ch_exp(path + "/prb_ch_exp");
		}
	}

	/// <summary>
	/// One level further down: its child's path ends ".../grp_ch_2/grp_face/icon_ch", the deepest
	/// path in this branch.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face_icon_ch icon_ch;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face(string path) : base(path)
		{
			icon_ch = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face_icon_ch(path + "/icon_ch");
		}
	}

	/// <summary>
	/// Leaf; beyond its path it adds nothing to the base.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face_icon_ch : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_face_icon_ch(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Wraps the single leaf lbl_plus_point, whose path ends
	/// ".../grp_ch_2/grp_vip_point/lbl_plus_point".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point_lbl_plus_point lbl_plus_point;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point(string path) : base(path)
		{
			lbl_plus_point = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point_lbl_plus_point(path + "/lbl_plus_point");
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point_lbl_plus_point : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_grp_vip_point_lbl_plus_point(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// This and the next three leaves (lbl_lv, lbl_name, prb_ch_exp) carry only their path and
	/// build nothing further.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_exp_count : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_exp_count(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_lv : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_lv(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_name : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_lbl_name(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_prb_ch_exp : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_2_prb_ch_exp(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Same layout as grp_ch_2, built from a path ending "/grp_ch_3". Renaming a child here does
	/// not change the other two sibling branches, because each has its own class and constructor.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3 : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face grp_face;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point grp_vip_point;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_exp_count lbl_exp_count;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_lv lbl_lv;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_name lbl_name;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_prb_ch_exp prb_ch_exp;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3(string path) : base(path)
		{
			// Each child is built from this node's path plus a fixed segment, for example
			// ".../grp_ch_3/grp_face". Child objects are never shared with the grp_ch_2 branch.
			grp_face = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face(path + "/grp_face");
			grp_vip_point = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point(path + "/grp_vip_point");
			lbl_exp_count = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_exp_count(path + "/lbl_exp_count");
			lbl_lv = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_lv(path + "/lbl_lv");
			lbl_name = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_name(path + "/lbl_name");
			prb_ch_exp = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_prb_ch_exp(path + "/prb_ch_exp");
		}
	}

	/// <summary>
	/// Holds the icon_ch leaf for this slot; its path ends ".../grp_ch_3/grp_face/icon_ch".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face_icon_ch icon_ch;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face(string path) : base(path)
		{
			icon_ch = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face_icon_ch(path + "/icon_ch");
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face_icon_ch : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_face_icon_ch(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Single-child group; its leaf's path ends ".../grp_ch_3/grp_vip_point/lbl_plus_point".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point_lbl_plus_point lbl_plus_point;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point(string path) : base(path)
		{
			lbl_plus_point = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point_lbl_plus_point(path + "/lbl_plus_point");
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point_lbl_plus_point : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_grp_vip_point_lbl_plus_point(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Leaves for the grp_ch_3 slot: this one and the next three hold only their path.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_exp_count : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_exp_count(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_lv : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_lv(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_name : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_lbl_name(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_prb_ch_exp : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_3_prb_ch_exp(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Third sibling, with the same six children as grp_ch_2 and grp_ch_3. Every path in it ends up
	/// under ".../grp_ch_list/grp_ch_leader".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face grp_face;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point grp_vip_point;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_exp_count lbl_exp_count;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_lv lbl_lv;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_name lbl_name;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_prb_ch_exp prb_ch_exp;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader(string path) : base(path)
		{
			// Same building order as the other two slots. A child added to one slot's class needs
			// matching changes in the other two for the shapes to stay alike.
			grp_face = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face(path + "/grp_face");
			grp_vip_point = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point(path + "/grp_vip_point");
			lbl_exp_count = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_exp_count(path + "/lbl_exp_count");
			lbl_lv = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_lv(path + "/lbl_lv");
			lbl_name = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_name(path + "/lbl_name");
			prb_ch_exp = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_prb_ch_exp(path + "/prb_ch_exp");
		}
	}

	/// <summary>
	/// Holds the leader's icon_ch, whose path ends ".../grp_ch_leader/grp_face/icon_ch".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face_icon_ch icon_ch;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face(string path) : base(path)
		{
			icon_ch = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face_icon_ch(path + "/icon_ch");
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face_icon_ch : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_face_icon_ch(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Single-child group; its leaf's path ends ".../grp_ch_leader/grp_vip_point/lbl_plus_point".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point_lbl_plus_point lbl_plus_point;

		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point(string path) : base(path)
		{
			lbl_plus_point = new Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point_lbl_plus_point(path + "/lbl_plus_point");
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point_lbl_plus_point : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_grp_vip_point_lbl_plus_point(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Leaves for the leader slot: this one and the next three carry only their path.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_exp_count : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_exp_count(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_lv : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_lv(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_name : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_lbl_name(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_prb_ch_exp : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_exp_grp_ch_list_grp_ch_leader_prb_ch_exp(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Its one child is a button node. The path uses that child's name exactly as written, so the
	/// string built is ".../grp_ingame_btn/btn_ingame_sueeess_next".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn_btn_ingame_sueeess_next btn_ingame_sueeess_next;

		public Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn(string path) : base(path)
		{
			btn_ingame_sueeess_next = new Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn_btn_ingame_sueeess_next(path + "/btn_ingame_sueeess_next");
		}
	}

	/// <summary>
	/// Leaf for that button; ToString gives the full
	/// "ingame/AnchorCenter/dlg_ingame_success/grp_ingame_btn/btn_ingame_sueeess_next".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn_btn_ingame_sueeess_next : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_ingame_btn_btn_ingame_sueeess_next(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Splits the reward area into grp_bottom, which has two more levels, and grp_item, a leaf.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom grp_bottom;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_item grp_item;

		public Node_AnchorCenter_dlg_ingame_success_grp_reward(string path) : base(path)
		{
			// Built in field order: grp_bottom's whole subtree is finished before grp_item is
			// created.
			grp_bottom = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom(path + "/grp_bottom");
			grp_item = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_item(path + "/grp_item");
		}
	}

	/// <summary>
	/// Holds two groups, and each of those holds two leaves.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime grp_cleartime;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver grp_silver;

		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom(string path) : base(path)
		{
			grp_cleartime = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime(path + "/grp_cleartime");
			grp_silver = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver(path + "/grp_silver");
		}
	}

	/// <summary>
	/// Holds two leaves for the clear time, one with a minute name and one with a second name.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_min_count lbl_time_min_count;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_sec_count lbl_time_sec_count;

		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime(string path) : base(path)
		{
			// Worked path: ".../grp_reward/grp_bottom/grp_cleartime" plus "/lbl_time_min_count".
			// The sibling uses the same prefix with "/lbl_time_sec_count".
			lbl_time_min_count = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_min_count(path + "/lbl_time_min_count");
			lbl_time_sec_count = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_sec_count(path + "/lbl_time_sec_count");
		}
	}

	/// <summary>
	/// Leaf; it holds only its path.
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_min_count : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_min_count(string path) : base(path)
		{
		}
	}

	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_sec_count : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_cleartime_lbl_time_sec_count(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Holds the leaves dspr_event and lbl_silver_count, both built from the path ending
	/// "/grp_bottom/grp_silver".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver : UIName
	{
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_dspr_event dspr_event;
		public readonly Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_lbl_silver_count lbl_silver_count;

		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver(string path) : base(path)
		{
			// dspr_event is built first and lbl_silver_count second. Neither depends on the other,
			// because each gets the parent path directly.
			dspr_event = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_dspr_event(path + "/dspr_event");
			lbl_silver_count = new Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_lbl_silver_count(path + "/lbl_silver_count");
		}
	}

	/// <summary>
	/// Leaf; its path ends ".../grp_silver/dspr_event".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_dspr_event : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_dspr_event(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Leaf; its path ends ".../grp_silver/lbl_silver_count".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_lbl_silver_count : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_bottom_grp_silver_lbl_silver_count(string path) : base(path)
		{
		}
	}

	/// <summary>
	/// Leaf, even though it sits beside grp_bottom, which has two levels below it. Its full path is
	/// "ingame/AnchorCenter/dlg_ingame_success/grp_reward/grp_item".
	/// </summary>
	public class Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_item : UIName
	{
		public Node_AnchorCenter_dlg_ingame_success_grp_reward_grp_item(string path) : base(path)
		{
		}
	}
}
