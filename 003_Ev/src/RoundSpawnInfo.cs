/// <summary>
/// Plain data holder of spawn and disappear counts; both count limits default to -1 and the rest to
/// 0.
/// </summary>
public class RoundSpawnInfo
{
    public int spawn = 0;
    public int disappear = 0;
    public int maxSpawnCount = -1;
    public int keepSpawnCount = -1;
    public int enemyDisappear = 0;
    public int bossDisappear = 0;
}
