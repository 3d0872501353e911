/*
 * Two plain data holders. AcDgAttackInfo carries an attack's cell, target, shake offset and
 * direction. AcDgMoveInfo bundles a grid, a direction and a distance.
 */
using UnityEngine;

public class AcDgAttackInfo {
	public Point				Coord;
	public AcDgFloorObject				Target;
	public Vector2				ShakePos;
	public EDgDir						Dir;
	
	public AcDgAttackInfo ()
	{
		Target		= null;
		Dir			= EDgDir.None;
	}
}

public class AcDgMoveInfo {
	public AcDgGrid				Grid;
	public EDgDir					Dir;
	public int						Distance;

	public AcDgMoveInfo ( AcDgGrid aGrid, EDgDir aDir, int aDistance )
	{
		Grid		= aGrid;
		Dir			= aDir;
		Distance	= aDistance;
	}
}
