using JetBrains.Annotations;
using UnityEngine;

//! @ingroup ProjectUI
//! @brief 포션 항목
public class ITEMitm_shop_potion_list : UIRootEx
{

	/// <summary>
	/// Potion row with no behaviour beyond UIRootEx.
	/// </summary>
	public ITEMitm_shop_potion_list()
	{
	}
}
