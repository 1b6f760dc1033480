using JetBrains.Annotations;
using UnityEngine;

//! @ingroup ProjectUI
//! @brief 아이템 항목
public class ITEMitm_shop_silver_list : UIRootEx
{

	/// <summary>
	/// Silver row with no behaviour beyond UIRootEx.
	/// </summary>
	public ITEMitm_shop_silver_list()
	{
	}
}
