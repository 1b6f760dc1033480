/*
 * Component holding one MapInfo.Info.Point in its public pointInfo field.
 */
using UnityEngine;


public class MapPointInfoObject : MonoBehaviour
{
    public MapInfo.Info.Point pointInfo;
}
