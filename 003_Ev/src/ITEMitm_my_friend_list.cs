/*
 * Friend list row type that adds no members to UIRootEx.
 */
using UnityEngine;

public class ITEMitm_my_friend_list : UIRootEx
{
}
