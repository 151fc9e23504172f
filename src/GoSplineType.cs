/// <summary>
/// Enumerates the curve kinds a spline path can be built from.
/// </summary>
public enum GoSplineType
{
	StraightLine,
	QuadraticBezier,
	CubicBezier,
	CatmullRom
}
