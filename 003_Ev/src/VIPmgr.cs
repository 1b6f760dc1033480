/*
 * Holds the reward row for the player's current VIP grade and exposes its fields through getters
 * that return 0 while no row is set. SetVIPReward selects the row by grade from the game data's
 * VIP table. UpgradeVIP switches grades and adjusts the client's character and equipment capacity
 * by the difference between the old and new rows.
 */
using UnityEngine;
using lego;
using System.Linq;

public class VIPmgr
{
	/// <summary>
	/// Null until SetVIPReward finds a row for the given grade, and every getter checks for this.
	/// </summary>
	private VIP_REWARD vip_reward;

	public VIPmgr()
	{
	}

	public void SetVIPReward(int vip_grade)
    {
        DebugFileLogger.Log("SetVIPReward()");
        DebugFileLogger.Log("vip_grade = " + vip_grade);

		// Takes the first row whose grade matches; if none matches, vip_reward becomes null and
		// all getters fall back to 0.
		vip_reward = GameMain.instance.gameData.m_safe_vip.GetVIPData (x=>x.grade == vip_grade).FirstOrDefault ();
	}

	public int GetVIPGrade()
	{
		if (null != vip_reward) {
			return vip_reward.grade;
		}
		return 0;
	}

	public int GetLunaTerms()
	{
		if (null != vip_reward) {
			return vip_reward.luna_terms;
		}
		return 0;
	}

	public float GetAddExp()
	{
		if (null != vip_reward) {
			return vip_reward.add_exp;
		}
		return 0;
	}

	public float GetAddGold()
	{
		if (null != vip_reward) {
			return vip_reward.add_gold;
		}
		return 0;
	}

	public int GetAddInk()
	{
		if (null != vip_reward) {
			return vip_reward.add_ink;
		}
		return 0;
	}

	public int GetAddInfinityInk()
	{
		if (null != vip_reward) {
			return vip_reward.add_infinity_ink;
		}
		return 0;
	}

	public int GetAddTeamInk()
	{
		if (null != vip_reward) {
			return vip_reward.add_team_ink;
		}
		return 0;
	}

	public int GetAddCorpsInk()
	{
		if (null != vip_reward) {
			return vip_reward.add_corps_ink;
		}
		return 0;
	}

	public int GetAddRaidInk()
	{
		if (null != vip_reward) {
			return vip_reward.add_raid_ink;
		}
		return 0;
	}

	public int GetReduceSuppTime()
	{
		if (null != vip_reward) {
			return vip_reward.reduce_supp_time;
		}
		return 0;
	}

	public int GetAddChaInventory()
	{
		if (null != vip_reward) {
			return vip_reward.add_cha_inventory;
		}
		return 0;
	}

	public int GetAddeqipInventory()
	{
		if (null != vip_reward) {
			return vip_reward.add_eqip_inventory;
		}
		return 0;
	}

	public int GetConsecutivelyAdvanture()
	{
		if (null != vip_reward) {
			return vip_reward.consecutively_advanture;
		}
		return 0;
	}

	public int GetFreeResurrection()
	{
		if (null != vip_reward) {
			return vip_reward.free_resurrection;
		}
		return 0;
	}

	public int GetFreePotPull()
	{
		if (null != vip_reward) {
			return vip_reward.free_pot_pull;
		}
		return 0;
	}

	public void UpgradeVIP(int upgrade_vip_grade)
	{
		// Requires SetVIPReward to have stored a row first, and the old grade is read before
		// SetVIPReward replaces vip_reward.
		int prev_vip_grade = vip_reward.grade;

		if (prev_vip_grade == upgrade_vip_grade) {

			DebugFileLogger.Log("same vip : " + upgrade_vip_grade);
			return;
		}

		SetVIPReward(upgrade_vip_grade);
		var prev_vip_reward = GameMain.instance.gameData.m_safe_vip.GetVIPData(x=>x.grade == prev_vip_grade).FirstOrDefault();

		// Capacity changes only by the difference: an old add_cha_inventory of 5 and a new one of
		// 8 raise maxcharacter by 3, and a lower grade gives a negative change.
		GameMain.instance.clientInfo.maxcharacter += (vip_reward.add_cha_inventory - prev_vip_reward.add_cha_inventory);
		GameMain.instance.clientInfo.maxequipment += (vip_reward.add_eqip_inventory - prev_vip_reward.add_eqip_inventory);

		DebugFileLogger.Log("After upgrade vip GameMain.instance.clientInfo.maxcharacter = " + GameMain.instance.clientInfo.maxcharacter);
		DebugFileLogger.Log("After upgrade vip GameMain.instance.clientInfo.maxequipment = " + GameMain.instance.clientInfo.maxequipment);
		}
}
