/*
 * Records one hit: the attacking unit, its damage, and when it happened.
 */
using UnityEngine;

public class AttackerInfo{
	public Ev.WeakReferenceEx<Unit> attacker;
	public int damage;
	public float time;
}
