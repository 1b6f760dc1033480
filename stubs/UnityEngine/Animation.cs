// Stand-in for the legacy animation system (Unity 4.x): Animation, AnimationState, AnimationClip and their enums.
// Nothing is animated: an Animation keeps its clips and states, and a played clip counts as playing until its
// length (divided by the state's speed) has passed in game time, unless it loops.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

	public enum AnimationPlayMode { Stop = 0, Queue = 1, Mix = 2 }

	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

	public enum AnimationBlendMode { Blend = 0, Additive = 1 }

	public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1, BasedOnClipBounds = 2, BasedOnUserBounds = 3 }

	public sealed class AnimationClip : Object
	{
		public AnimationClip() { }

		public float length { get; set; }
		public float frameRate { get; set; } = 30f;
		public WrapMode wrapMode { get; set; }
		public bool legacy { get; set; } = true;
	}

	[Serializable]
	public sealed class AnimationState
	{
		internal Animation m_Owner;
		internal float m_StartTime = -1f;    // game time at which it was played (-1: not playing)
		float m_Time;

		internal AnimationState(Animation owner, AnimationClip clip, string name)
		{
			m_Owner = owner;
			this.clip = clip;
			this.name = name;
			wrapMode = clip != null && clip.wrapMode != WrapMode.Default ? clip.wrapMode : owner.wrapMode;
		}

		public AnimationClip clip { get; private set; }
		public string name { get; set; }
		public float speed { get; set; } = 1f;
		public float weight { get; set; }
		public int layer { get; set; }
		public bool enabled { get; set; }
		public WrapMode wrapMode { get; set; }
		public AnimationBlendMode blendMode { get; set; }
		public float length { get { return clip == null ? 0f : clip.length; } }

		public float time
		{
			get { return m_StartTime < 0f ? m_Time : m_Time + (Time.time - m_StartTime) * speed; }
			set { m_Time = value; if (m_StartTime >= 0f) m_StartTime = Time.time; }
		}

		public float normalizedTime
		{
			get { return length > 0f ? time / length : 0f; }
			set { time = value * length; }
		}

		internal bool IsPlaying
		{
			get
			{
				if (m_StartTime < 0f || !enabled) return false;
				if (wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong || wrapMode == WrapMode.ClampForever) return length > 0f;
				return speed > 0f ? time < length : speed < 0f ? time > 0f : length > 0f;
			}
		}

		internal void Start()
		{
			enabled = true;
			weight = 1f;
			m_Time = speed < 0f ? length : 0f;
			m_StartTime = Time.time;
		}

		internal void Stop()
		{
			enabled = false;
			m_StartTime = -1f;
			m_Time = 0f;
		}

		/// <summary>
		/// Mixing transforms are ignored in this stub, so a state never limits itself to one part
		/// of the hierarchy, as a Unity state does.
		/// </summary>
		public void AddMixingTransform(Transform mix) { }
		public void AddMixingTransform(Transform mix, bool recursive) { }
		public void RemoveMixingTransform(Transform mix) { }
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();

		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; } = true;
		public bool animatePhysics { get; set; }
		public WrapMode wrapMode { get; set; }
		public AnimationCullingType cullingType { get; set; }
		public Bounds localBounds { get; set; }

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState s in m_States) if (s.name == name) return s;
				// The default clip is one of the animation's clips, as in Unity, also in a copy (Instantiate copies no states).
				if (clip == null || clip.name != name) return null;
				AnimationState state = new AnimationState(this, clip, name);
				m_States.Add(state);
				return state;
			}
		}

		public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

		public int GetClipCount() { return m_States.Count; }

		public void AddClip(AnimationClip clip, string newName)
		{
			if (clip == null) return;
			AnimationState old = this[newName];
			if (old != null) m_States.Remove(old);
			m_States.Add(new AnimationState(this, clip, newName));
		}

		/// <summary>
		/// The frame range is ignored in this stub and the whole clip is added, unlike Unity, which
		/// adds only the frames from firstFrame to lastFrame.
		/// </summary>
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }

		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) { AddClip(clip, newName); }

		public AnimationClip GetClip(string name)
		{
			AnimationState s = this[name];
			return s == null ? null : s.clip;
		}

		public void RemoveClip(string clipName)
		{
			AnimationState s = this[clipName];
			if (s != null) m_States.Remove(s);
		}

		public void RemoveClip(AnimationClip clip) { m_States.RemoveAll(s => s.clip == clip); }

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States) if (s.IsPlaying) return true;
				return false;
			}
		}

		public bool IsPlaying(string name)
		{
			AnimationState s = this[name];
			return s != null && s.IsPlaying;
		}

		AnimationState StateFor(string name)
		{
			if (name == null) return clip == null ? null : this[clip.name];
			return this[name];
		}

		bool PlayState(AnimationState s, PlayMode mode)
		{
			if (s == null) return false;
			foreach (AnimationState o in m_States)
				if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) o.Stop();
			s.Start();
			return true;
		}

		public bool Play() { return PlayState(StateFor(null), PlayMode.StopSameLayer); }
		public bool Play(PlayMode mode) { return PlayState(StateFor(null), mode); }
		public bool Play(string animation) { return PlayState(StateFor(animation), PlayMode.StopSameLayer); }
		public bool Play(string animation, PlayMode mode) { return PlayState(StateFor(animation), mode); }

		public void CrossFade(string animation) { PlayState(StateFor(animation), PlayMode.StopSameLayer); }
		/// <summary>
		/// fadeLength is ignored in this stub: the state starts at full weight and the others on
		/// its layer stop at once, where Unity fades over that time.
		/// </summary>
		public void CrossFade(string animation, float fadeLength) { PlayState(StateFor(animation), PlayMode.StopSameLayer); }
		public void CrossFade(string animation, float fadeLength, PlayMode mode) { PlayState(StateFor(animation), mode); }

		/// <summary>
		/// Nothing is queued in this stub: the named state plays at once, stopping its layer, and
		/// that same state is returned, whereas Unity waits for the others to finish and returns a
		/// copy of the state.
		/// </summary>
		public AnimationState CrossFadeQueued(string animation) { AnimationState s = StateFor(animation); PlayState(s, PlayMode.StopSameLayer); return s; }
		public AnimationState PlayQueued(string animation) { AnimationState s = StateFor(animation); PlayState(s, PlayMode.StopSameLayer); return s; }

		// Blending starts the state beside the others, with the weight asked for.
		public void Blend(string animation) { Blend(animation, 1f, 0.3f); }
		public void Blend(string animation, float targetWeight) { Blend(animation, targetWeight, 0.3f); }

		/// <summary>
		/// The weight is set at once in this stub, not faded in over fadeLength as in Unity.
		/// </summary>
		public void Blend(string animation, float targetWeight, float fadeLength)
		{
			AnimationState s = StateFor(animation);
			if (s == null) return;
			if (!s.IsPlaying) s.Start();
			s.weight = targetWeight;
		}

		public void Stop() { foreach (AnimationState s in m_States) s.Stop(); }

		public void Stop(string name)
		{
			AnimationState s = this[name];
			if (s != null) s.Stop();
		}

		public void Rewind() { foreach (AnimationState s in m_States) s.time = 0f; }

		public void Rewind(string name)
		{
			AnimationState s = this[name];
			if (s != null) s.time = 0f;
		}

		/// <summary>
		/// An empty body in this stub; Unity applies the current states to the object's transforms.
		/// </summary>
		public void Sample() { }
	}

	public struct Keyframe
	{
		public float time;
		public float value;
		public float inTangent;
		public float outTangent;

		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
	}

	public sealed class RuntimeAnimatorController : Object { }

	public struct AnimatorStateInfo
	{
		public float normalizedTime { get; set; }
		public float length { get; set; }
		/// <summary>
		/// Always false in this stub, unlike Unity, which compares the name with the current state.
		/// </summary>
		public bool IsName(string name) { return false; }
	}
}
