/*
 * Empty base class that every command action handler here derives from.
 */
using UnityEngine;

public class ICommandAction
{
}
