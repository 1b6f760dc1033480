/*
 * Declares a class with no members, so it carries no data and no behavior.
 */
using UnityEngine;
public class CreateUnitInfo
{
       
}
