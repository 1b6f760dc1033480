/*
 * Serializable party of three UnitInfo slots that start null, plus a suppress end time and status.
 * GetPartyRank sums GetPT over the filled slots and maps the total to a team rank id.
 */
using UnityEngine;

[System.Serializable]
public class PartyInfo
{
	public int suppressEndTime = -1;
	public int suppressStatus;
	public UnitInfo[] unitInfo = new UnitInfo[3];

    /// <summary>
    /// PT取得
    /// </summary>
    /// <returns></returns>
    public int GetPartyRank()
    {
        float pt = 0;
        for (int i = 0; i < unitInfo.Length; i++)
        {
            if (unitInfo[i] == null)
                continue;
            pt += unitInfo[i].GetPT();
        }

        //PTが高い順に比べる
        for (int i = GameMain.instance.gameData.team_rank_info.Count - 1; i >= 0; i--)
        {
            // Example: thresholds 0, 100 and 250 with ids 1, 2 and 3, and a total of 180.7. The
            // total truncates to 180, skips 250, matches 100 and returns 2. An empty table or no
            // match returns 0.
            if ((int)pt >= GameMain.instance.gameData.team_rank_info[i].teamrank_pt)
            {
                return GameMain.instance.gameData.team_rank_info[i].teamrank_id;
            }
        }
        return 0;
    }

}
