/*
 * Declares an empty class with no members.
 */
using UnityEngine;
using BrivoRix.Unity3d;

public class DorlevioUniSdk {
}
