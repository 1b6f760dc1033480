/*
 * Tells each manager to delete its restored items and releases projectiles. It then forces a
 * garbage collection, so memory dropped by those calls can be reclaimed right away.
 */
using UnityEngine;

public class RunUnLoadUnusedResources : Ev.ExBehaviour
{
    public RunUnLoadUnusedResources()
    {

    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        UnitMgr.instance.DeleteRestored();
        EffectMgr.instance.DeleteRestored();
        ProjectileMgr.instance.Release();
        SkillMgr.instance.DeleteRestored();
        FSMMgr.instance.DeleteRestored();
        AIMgr.instance.DeleteRestored();
        MesMgr.instance.DeleteRestored();
        BuffMgr.instance.DeleteRestored();
        ItemMgr.instance.DeleteRestored();
        SoundMgr.instance.DeleteRestored();
        System.GC.Collect();
    }
}
