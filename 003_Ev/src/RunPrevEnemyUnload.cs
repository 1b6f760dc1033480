using static AIInfo;
using Ev;
using static SkillInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Gathers prefab names of enemy spawners and unloads their "cha_" asset bundles.
/// </summary>
public class RunPrevEnemyUnload : ExBehaviour
{
	public List<string> chaName;

	private string m_TempCharName = string.Empty;

	public RunPrevEnemyUnload()
	{
	}

	public override void			RunBehaviour(ExContainer container)
	{
		IEnumerable<Spawner> spawners = SpawnerMgr.instance.GetSpawners();
		spawners.Each(x =>
		{
			if (x.spawnInfo.teamType == TeamTypes.Enemy)
			{
				{
					// prefabName must parse as an integer character id or int.Parse throws. The
					// name is added only when no party member has the same id.
					if (!GameMain.instance.currentParty.Any(y => y.unitInfo.characterId == int.Parse(x.spawnInfo.prefabName)))
					{
						m_TempCharName =
							GameMain.instance.gameData.character_master.Where(z => z.character_id == int.Parse(x.spawnInfo.prefabName))
								.Select(z => z.prefabname).FirstOrDefault();
						// Duplicates are skipped; chaName is never cleared, so names from earlier
						// runs are unloaded again.
						if (!chaName.Contains(m_TempCharName))
						{
							chaName.Add(m_TempCharName);
						}
					}
				}
			}
		});

		chaName.Each(x => AssetBundleMgr.instance.UnLoad(string.Format("cha_{0}", x)));
	}
}
