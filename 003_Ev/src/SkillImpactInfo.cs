/*
 * Plain holder: frame index, -1 by default, and two expression lists.
 */
using System.Collections.Generic;

public class SkillImpactInfo
{
    public int frame = -1;

    public List<Ev.Expression> useExpression = new List<Ev.Expression>();
    public List<Ev.Expression> targetExpression = new List<Ev.Expression>();
}
