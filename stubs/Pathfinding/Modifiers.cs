// Stand-in for the A* Pathfinding Project's path modifiers (only what the game calls): the
// IPathModifier interface, MonoModifier, SimpleSmoothModifier, ModifierData and ModifierConverter.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	/// <summary>What a modifier reads and writes: the vector path, the node path, or both.</summary>
	[Flags]
	public enum ModifierData
	{
		None = 0,
		VectorPath = 1,
		NodePath = 2,
		All = ~0
	}

	public static class ModifierConverter
	{
		/// <summary>
		/// The data that the output of one modifier gives the next one's input; None when they
		/// share nothing.
		/// </summary>
		public static ModifierData Convert(Path p, ModifierData input, ModifierData output)
		{
			ModifierData both = input & output;
			if ((both & ModifierData.VectorPath) != 0 && p.vectorPath == null)
				both &= ~ModifierData.VectorPath;
			return both;
		}
	}

	public interface IPathModifier
	{
		/// <summary>Modifiers with a higher priority run first.</summary>
		int Priority { get; set; }
		ModifierData input { get; }
		ModifierData output { get; }
		void PreProcess(Path p);
		void ApplyOriginal(Path p);
		void Apply(Path p, ModifierData source);
	}

	/// <summary>A path modifier living on a GameObject; a disabled one is skipped.</summary>
	public abstract class MonoModifier : MonoBehaviour, IPathModifier
	{
		public int priority;

		public int Priority
		{
			get { return priority; }
			set { priority = value; }
		}

		public abstract ModifierData input { get; }
		public abstract ModifierData output { get; }

		public virtual void PreProcess(Path p)
		{
		}

		public virtual void ApplyOriginal(Path p)
		{
		}

		public abstract void Apply(Path p, ModifierData source);
	}

	/// <summary>Smooths the vector path: each segment is split and the inner points are relaxed.</summary>
	public class SimpleSmoothModifier : MonoModifier
	{
		public int subdivisions = 2;
		public int iterations = 2;
		public float strength = 0.5f;

		public override ModifierData input
		{
			get { return ModifierData.VectorPath; }
		}

		public override ModifierData output
		{
			get { return ModifierData.VectorPath; }
		}

		public override void Apply(Path p, ModifierData source)
		{
			List<Vector3> points = p.vectorPath;
			if (points == null || points.Count < 3)
				return;
			int parts = 1 << subdivisions;
			var result = new List<Vector3>();
			for (int i = 0; i < points.Count - 1; i++)
				for (int j = 0; j < parts; j++)
					result.Add(Vector3.Lerp(points[i], points[i + 1], (float)j / parts));
			result.Add(points[points.Count - 1]);
			for (int it = 0; it < iterations; it++)
			{
				Vector3 prev = result[0];
				for (int i = 1; i < result.Count - 1; i++)
				{
					Vector3 current = result[i];
					result[i] = Vector3.Lerp(current, (prev + result[i + 1]) * 0.5f, strength);
					prev = current;
				}
			}
			p.vectorPath = result;
		}
	}
}
