// Stand-in for GoKit's GoSpline: a path through the given nodes (copied when the spline is made),
// curved through every node as a Catmull-Rom curve (the end nodes repeated for the end segments),
// or straight lines between them when asked (or with fewer than three nodes). buildPath samples the
// curve finely and sums the chord lengths so getPointOnPath(t) finds the point at share t (clamped
// to 0..1) of the path's length.
using System;
using UnityEngine;

public class GoSpline
{
	const int CurveSteps = 32; // samples per segment between two nodes of a curved path

	readonly Vector3[] nodes;
	readonly GoSplineType splineType;
	int steps;
	double[] lengths; // path length from the start up to each sample

	public GoSpline(Vector3[] nodes, bool useStraightLines)
	{
		this.nodes = (Vector3[])nodes.Clone();
		splineType = useStraightLines || nodes.Length < 3 ? GoSplineType.StraightLine : GoSplineType.CatmullRom;
	}

	public void buildPath()
	{
		steps = splineType == GoSplineType.CatmullRom ? CurveSteps : 1;
		int samples = (nodes.Length - 1) * steps;
		lengths = new double[samples + 1];
		Vector3 last = nodes[0];
		for (int i = 1; i <= samples; i++)
		{
			Vector3 p = pointAt((double)i / steps);
			lengths[i] = lengths[i - 1] + Vector3.Distance(last, p);
			last = p;
		}
	}

	public Vector3 getPointOnPath(float t)
	{
		int samples = lengths.Length - 1;
		if (samples == 0) return nodes[0];
		double goal = Math.Clamp((double)t, 0.0, 1.0) * lengths[samples];
		int lo = 0, hi = samples - 1; // the last sample k with lengths[k] <= goal
		while (lo < hi)
		{
			int mid = (lo + hi + 1) / 2;
			if (lengths[mid] <= goal) lo = mid; else hi = mid - 1;
		}
		double chord = lengths[lo + 1] - lengths[lo];
		double f = chord > 0 ? Math.Min(1.0, (goal - lengths[lo]) / chord) : 0.0;
		return pointAt((lo + f) / steps);
	}

	// The point at curve parameter s: node i at s = i, the segment to node i + 1 in between.
	Vector3 pointAt(double s)
	{
		int last = nodes.Length - 1;
		if (last == 0) return nodes[0];
		int i = Math.Min((int)Math.Floor(s), last - 1);
		float u = (float)(s - i);
		Vector3 p1 = nodes[i], p2 = nodes[i + 1];
		if (splineType == GoSplineType.StraightLine) return p1 + (p2 - p1) * u;
		Vector3 p0 = nodes[Math.Max(i - 1, 0)], p3 = nodes[Math.Min(i + 2, last)];
		float u2 = u * u, u3 = u2 * u;
		return (p1 * 2f + (p2 - p0) * u + (p0 * 2f - p1 * 5f + p2 * 4f - p3) * u2 + (p1 * 3f - p0 - p2 * 3f + p3) * u3) * 0.5f;
	}
}
