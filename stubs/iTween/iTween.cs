// Stand-in for iTween (only the calls the game makes: MoveTo, MoveBy, ScaleTo, RotateBy, FadeTo, Stop,
// Pause, Resume, Hash). Each tween is an iTween component on the target that moves its values to the
// end values over the given time in Update, then sends the oncomplete message and removes itself.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	private enum Kind { MoveTo, MoveBy, ScaleTo, RotateBy, FadeTo }
	private enum Loop { None, Loop, PingPong }

	private static readonly List<iTween> tweens = new List<iTween>();

	private Kind kind;
	private Hashtable args;
	private float time;
	private float delay;
	private float elapsed;
	private bool isLocal;
	private bool paused;
	private bool started;
	private bool reverse;
	private Loop loop;
	private Func<float, float> ease;

	private Vector3 from;
	private Vector3 to;
	private Vector3 applied;
	private Renderer[] renderers;
	private float[] fromAlpha;
	private float toAlpha;

	/// <summary>Pairs of key and value into a Hashtable: Hash("x", 2, "time", 1).</summary>
	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		MoveTo(target, Hash("position", position, "time", time));
	}

	/// <summary>Moves to "position" (a Vector3 or Transform) or to "x"/"y"/"z"; "islocal" for the local position.</summary>
	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.MoveTo);
	}

	/// <summary>Moves by "amount" or "x"/"y"/"z" in the target's own axes.</summary>
	public static void MoveBy(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.MoveBy);
	}

	public static void ScaleTo(GameObject target, Vector3 scale, float time)
	{
		ScaleTo(target, Hash("scale", scale, "time", time));
	}

	/// <summary>Scales to "scale" (a Vector3 or Transform) or to "x"/"y"/"z".</summary>
	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.ScaleTo);
	}

	/// <summary>Rotates by "amount" or "x"/"y"/"z", given in whole turns (1 = 360 degrees).</summary>
	public static void RotateBy(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.RotateBy);
	}

	/// <summary>Fades the material colour of the target's renderers (and its children's) to "alpha".</summary>
	public static void FadeTo(GameObject target, Hashtable args)
	{
		Launch(target, args, Kind.FadeTo);
	}

	/// <summary>Stops every tween.</summary>
	public static void Stop()
	{
		foreach (iTween t in tweens.ToArray())
			t.Finish(false);
	}

	/// <summary>Stops the tweens of target.</summary>
	public static void Stop(GameObject target)
	{
		foreach (iTween t in tweens.ToArray())
			if (t.gameObject == target)
				t.Finish(false);
	}

	/// <summary>Holds every tween where it is.</summary>
	public static void Pause()
	{
		foreach (iTween t in tweens)
			t.paused = true;
	}

	public static void Resume()
	{
		foreach (iTween t in tweens)
			t.paused = false;
	}

	private static void Launch(GameObject target, Hashtable args, Kind kind)
	{
		if (target == null)
			return;
		var clean = new Hashtable();
		foreach (DictionaryEntry e in args)
			clean[e.Key.ToString().ToLowerInvariant()] = e.Value;
		// A new tween replaces one of the same kind still running on the target.
		foreach (iTween running in tweens.ToArray())
			if (running.gameObject == target && running.kind == kind)
				running.Finish(false);
		iTween t = target.AddComponent<iTween>();
		t.kind = kind;
		t.args = clean;
		t.time = clean.ContainsKey("time") ? ToFloat(clean["time"]) : 1f;
		t.delay = clean.ContainsKey("delay") ? ToFloat(clean["delay"]) : 0f;
		t.isLocal = clean.ContainsKey("islocal") && (bool)clean["islocal"];
		t.ease = Ease(clean.ContainsKey("easetype") ? clean["easetype"].ToString() : "easeOutExpo");
		string loop = clean.ContainsKey("looptype") ? clean["looptype"].ToString().ToLowerInvariant() : "none";
		t.loop = loop == "loop" ? Loop.Loop : loop == "pingpong" ? Loop.PingPong : Loop.None;
		tweens.Add(t);
	}

	void Update()
	{
		if (paused)
			return;
		if (delay > 0f)
		{
			delay -= Time.deltaTime;
			return;
		}
		if (!started)
		{
			Begin();
			started = true;
		}
		elapsed += Time.deltaTime;
		float p = time <= 0f ? 1f : Mathf.Clamp01(elapsed / time);
		Apply(ease(reverse ? 1f - p : p));
		if (p < 1f)
			return;
		if (loop == Loop.None)
		{
			Finish(true);
			return;
		}
		elapsed = 0f;
		if (loop == Loop.PingPong)
			reverse = !reverse;
		else if (kind == Kind.MoveBy || kind == Kind.RotateBy)
			applied = Vector3.zero;
		else
			Apply(0f);
	}

	// Reads the start values when the tween starts (after its delay), as the target is then.
	private void Begin()
	{
		Transform tr = transform;
		switch (kind)
		{
			case Kind.MoveTo:
				from = isLocal ? tr.localPosition : tr.position;
				to = Target("position", from);
				break;
			case Kind.ScaleTo:
				from = tr.localScale;
				to = Target("scale", from);
				break;
			case Kind.MoveBy:
			case Kind.RotateBy:
				from = Vector3.zero;
				to = Target("amount", Vector3.zero);
				if (kind == Kind.RotateBy)
					to *= 360f;
				break;
			case Kind.FadeTo:
				renderers = GetComponentsInChildren<Renderer>();
				fromAlpha = new float[renderers.Length];
				for (int i = 0; i < renderers.Length; i++)
					fromAlpha[i] = renderers[i].material.color.a;
				toAlpha = args.ContainsKey("alpha") ? ToFloat(args["alpha"]) : args.ContainsKey("amount") ? ToFloat(args["amount"]) : 0f;
				break;
		}
	}

	private Vector3 Target(string key, Vector3 start)
	{
		Vector3 v = start;
		if (args.ContainsKey(key))
		{
			object value = args[key];
			if (value is Transform)
				v = kind == Kind.ScaleTo ? ((Transform)value).localScale : (isLocal ? ((Transform)value).localPosition : ((Transform)value).position);
			else
				v = (Vector3)value;
		}
		if (args.ContainsKey("x")) v.x = ToFloat(args["x"]);
		if (args.ContainsKey("y")) v.y = ToFloat(args["y"]);
		if (args.ContainsKey("z")) v.z = ToFloat(args["z"]);
		return v;
	}

	private void Apply(float k)
	{
		Transform tr = transform;
		Vector3 v = from + (to - from) * k;
		switch (kind)
		{
			case Kind.MoveTo:
				if (isLocal) tr.localPosition = v; else tr.position = v;
				break;
			case Kind.ScaleTo:
				tr.localScale = v;
				break;
			case Kind.MoveBy:
				tr.Translate(v - applied, Space.Self);
				applied = v;
				break;
			case Kind.RotateBy:
				tr.Rotate(v - applied, Space.Self);
				applied = v;
				break;
			case Kind.FadeTo:
				for (int i = 0; i < renderers.Length; i++)
				{
					if (renderers[i] == null)
						continue;
					Color c = renderers[i].material.color;
					c.a = fromAlpha[i] + (toAlpha - fromAlpha[i]) * k;
					renderers[i].material.color = c;
				}
				break;
		}
	}

	// Ends the tween; when it ran to the end, its oncomplete message goes to "oncompletetarget"
	// (the tweened object by default) with "oncompleteparams".
	private void Finish(bool completed)
	{
		tweens.Remove(this);
		enabled = false;
		Destroy(this);
		if (!completed || !args.ContainsKey("oncomplete"))
			return;
		GameObject target = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
		if (target != null)
			target.SendMessage(args["oncomplete"].ToString(), args.ContainsKey("oncompleteparams") ? args["oncompleteparams"] : null, SendMessageOptions.DontRequireReceiver);
	}

	void OnDestroy()
	{
		tweens.Remove(this);
	}

	private static float ToFloat(object value)
	{
		return Convert.ToSingle(value, System.Globalization.CultureInfo.InvariantCulture);
	}

	// The ease curves by name (case ignored); unknown names ease out.
	private static Func<float, float> Ease(string name)
	{
		switch (name.ToLowerInvariant())
		{
			case "linear":
				return p => p;
			case "easeinoutexpo":
				return p => p <= 0f ? 0f : p >= 1f ? 1f : p < 0.5f ? Mathf.Pow(2f, 20f * p - 10f) / 2f : (2f - Mathf.Pow(2f, -20f * p + 10f)) / 2f;
			case "easeinoutback":
				return p =>
				{
					const float s = 1.70158f * 1.525f;
					return p < 0.5f
						? (Mathf.Pow(2f * p, 2f) * ((s + 1f) * 2f * p - s)) / 2f
						: (Mathf.Pow(2f * p - 2f, 2f) * ((s + 1f) * (p * 2f - 2f) + s) + 2f) / 2f;
				};
			default:
				return p => p >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * p);
		}
	}
}
