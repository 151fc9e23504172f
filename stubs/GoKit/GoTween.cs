// Stand-in for GoKit's tweens: GoTweenConfig (position, setEaseType, setDelay), AbstractGoTween
// (timing and the completion handler) and GoTween (moves a Transform's position from where
// it is when the tween starts, after its delay, to the end value with the ease). A config with no
// property makes a tween that only waits.
using System;
using UnityEngine;

public enum GoEaseType
{
	Linear,
	SineIn,
	SineOut
}

public class GoTweenConfig
{
	internal Vector3? endPosition;
	internal float delay;
	internal GoEaseType easeType;

	public GoTweenConfig position(Vector3 end) { endPosition = end; return this; }
	public GoTweenConfig setEaseType(GoEaseType ease) { easeType = ease; return this; }
	public GoTweenConfig setDelay(float seconds) { delay = seconds; return this; }
}

public abstract class AbstractGoTween
{
	readonly float duration, delay;
	double elapsed;
	bool started;
	Action<AbstractGoTween> onComplete;

	protected AbstractGoTween(float duration, float delay)
	{
		this.duration = duration;
		this.delay = delay;
	}

	public void setOnCompleteHandler(Action<AbstractGoTween> handler) { onComplete = handler; }

	protected abstract bool targetGone { get; }
	protected abstract void begin();
	protected abstract void apply(float share);

	// Moves the tween on by dt seconds; true once it is over (completed or its target destroyed).
	internal bool advance(float dt)
	{
		if (targetGone) return true;
		elapsed += dt;
		if (elapsed < delay) return false;
		if (!started) { started = true; begin(); }
		float share = duration > 0f ? (float)Math.Min(1.0, (elapsed - delay) / duration) : 1f;
		apply(share);
		if (share < 1f) return false;
		onComplete?.Invoke(this);
		return true;
	}
}

public class GoTween : AbstractGoTween
{
	readonly Transform target;
	readonly bool hasTarget;
	readonly Vector3? end;
	readonly GoEaseType ease;
	Vector3 start;

	internal GoTween(Transform target, float duration, GoTweenConfig config) : base(duration, config.delay)
	{
		this.target = target;
		hasTarget = (object)target != null;
		end = config.endPosition;
		ease = config.easeType;
	}

	protected override bool targetGone => hasTarget && !target;

	protected override void begin()
	{
		if (end.HasValue) start = target.position;
	}

	protected override void apply(float share)
	{
		if (!end.HasValue) return;
		float e = ease == GoEaseType.SineIn ? 1f - (float)Math.Cos(share * Math.PI / 2)
			: ease == GoEaseType.SineOut ? (float)Math.Sin(share * Math.PI / 2)
			: share;
		target.position = share >= 1f ? end.Value : start + (end.Value - start) * e;
	}
}
