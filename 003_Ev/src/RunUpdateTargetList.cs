/*
 * Rebuilds the container's target list in its original order. An entry is kept only if it is
 * non-null, its IsAlive is true and its unit's isAlive is true, and each kept unit is rewrapped in
 * a new WeakReferenceEx.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

// 타겟 리스트 갱신
// 타겟들이 무효화 되었을 때 새로운 타겟들을 연결시켜준다.
public class RunUpdateTargetList : Ev.ExBehaviour
{
    public RunUpdateTargetList()
    {
    }

    public override void RunBehaviour(Ev.ExContainer container)
    {
        if (null == container) {
            DebugFileLogger.LogError("null == container");
            return;
        }

        if (container.owner == null) {
            DebugFileLogger.LogError("container.owner == null");
            return;
        }

        if (false == container.owner.IsAlive) {
            DebugFileLogger.LogError("container.owner.IsAlive == false");
            return;
        }

        // ToList materializes the result before Clear; left lazy, the query would read the list
        // only after it was emptied. Example: three entries, one null and one holding a dead unit,
        // leave a single entry.
        var filteredList = container.targetList
            .Where(x => x != null && x.IsAlive && x.Target.isAlive)
            .Select(x => x.Target)
            .ToList();

        container.targetList.Clear();
        container.targetList.AddRange(filteredList
            .Select(x => new Ev.WeakReferenceEx<Unit> { Target = x })
        );
    }
}
