/*
 * Keeps a static occupancy matrix for a sliding-block puzzle on a rectangular grid. Assigning
 * mainGrid sizes the matrix from the grid's renderTo divided by spacing and marks every cell free.
 * RegisterObstacle splits a block's footprint into one point per cell and writes each cell's
 * state, and CalculateSlidingBounds reads the cells just past each side of a block to return the
 * lowest and highest positions it may slide to. mainGrid must be set before any other call.
 */
using UnityEngine;

public static class SlidingPuzzleExample
{
	private static GFRectGrid	_grid					= null;
	/// <summary>
	/// Indexed [x, y]; true means free, false occupied.
	/// </summary>
	private static bool[,]		levelMatrix			    = null;

	public static GFRectGrid mainGrid
	{
		get
		{
			return _grid;
		}
		set
		{
			_grid = value;
			
			// Every assignment rebuilds the matrix, dropping all registered obstacles.
			BuildLevelMatrix();
		}
	}
	
	private static void BuildLevelMatrix()
	{
		int[] 	MatrixSize 		= SetMatrixSize();
		levelMatrix				= new bool[MatrixSize[0], MatrixSize[1]];
		
		for (int i = 0; i < MatrixSize[0]; i++)
		{
			for (int j = 0; j < MatrixSize[1]; j++)
			{
				levelMatrix[i, j] = true;
			}
		}
	}
	
	private static int[] SetMatrixSize()
	{
		int[] size = new int[2];
		
		for (int i = 0; i < 2; i++)
		{
			// For example, renderTo x of 10 with spacing 1 gives 10 columns; FloorToInt drops a
			// partial cell.
			size[i] = Mathf.FloorToInt(_grid.renderTo[i] / _grid.spacing[i]);
		}
		
		return size;
	}
	
	public static void RegisterObstacle(Transform obstacle, bool state)
	{
		Vector3[,] obstacleContainer = BreakUpObstacle(obstacle);
		
		for (int i = 0; i < obstacleContainer.GetLength(0); i++)
		{
			for (int j = 0; j < obstacleContainer.GetLength(1); j++)
			{
				int[] GridPos = GetSquare(obstacleContainer[i,j]);

				// True marks the cells free and false marks them occupied.
				levelMatrix[GridPos[0], GridPos[1]] = state;
			}
		}
	}

	public static Vector3[] CalculateSlidingBounds(Vector3 pos, Vector3 scl)
	{
		Vector3[,] boundsTest	= BreakUpObstacle(pos, scl);
		
		// The first and last footprint points give the lowest and highest cells the block covers.
		int[] 	minimum			= GetSquare(boundsTest[0,0]);
		int[]	maximum			= GetSquare(boundsTest[boundsTest.GetLength(0) - 1, boundsTest.GetLength(1)-1]);
		
		//test if left side is free
		bool isLeftFree = true;
		for (int k = minimum[1]; k < maximum[1] + 1; k++)
		{
			// At the left edge the index clamps to column 0 instead of going out of range; the
			// other three sides clamp the same way.
			isLeftFree = isLeftFree && levelMatrix[Mathf.Max(0, minimum[0] - 1), k];
		}
		
		//test if right side is free
		bool isRightFree = true;
		for (int k = minimum[1]; k < maximum[1] + 1; k++)
		{
			isRightFree = isRightFree && levelMatrix[Mathf.Min(levelMatrix.GetLength(0) - 1, maximum[0] + 1), k];
		}
		
		//test if down side is free
		bool isDownFree = true;
		for (int k = minimum[0]; k < maximum[0] + 1; k++)
		{
			isDownFree = isDownFree && levelMatrix[k, Mathf.Max(0, minimum[1] - 1)];
		}
		
		//test if up side is free
		bool isUpFree = true;
		for (int k = minimum[0]; k < maximum[0] + 1; k++)
		{
			isUpFree = isUpFree && levelMatrix[k, Mathf.Min(levelMatrix.GetLength(1) - 1, maximum[1] + 1)];
		}
		
		// bounds[0] is the low corner and bounds[1] the high one; each free side extends it by
		// exactly one grid step, so the range covers at most one cell each way.
		Vector3[] bounds 		= new Vector3[2] {pos, pos};
		if (isLeftFree)
			bounds[0] 			-= _grid.spacing.x * Vector3.right;
		if (isRightFree)
			bounds[1] 			+= _grid.spacing.x * Vector3.right;
		if (isDownFree)
			bounds[0] 			-= _grid.spacing.y * Vector3.up;
		if (isUpFree)
			bounds[1] 			+= _grid.spacing.y * Vector3.up;
		
		//clamp to world
		for (int i = 0; i < 2; i++)
		{
			for (int k = 0; k < 2; k++)
			{
				// Each x and y is clamped so the block's half-size stays within the grid from its
				// origin to renderTo.
				bounds[i][k]	= Mathf.Clamp(bounds[i][k], _grid.GridToWorld(Vector3.zero)[k] + 0.5f * scl[k], _grid.GridToWorld(_grid.renderTo)[k] - 0.5f * scl[k]);
			}
		}
		
		return bounds;
	}

	public static Vector3[,] BreakUpObstacle(Vector3 pos, Vector3 scl)
	{
		int[] size 			= new int[2];
		
		for (int i = 0; i < 2; i++)
		{
			// Scale is read as a cell count per axis, at least 1: a scale of 2.6 gives 3 cells.
			size[i]			= Mathf.Max(1, Mathf.RoundToInt(scl[i]));
		}
		
		Vector3[] offset	= new Vector3[2];
		
		for (int k = 0; k < 2; k++)
		{
			// Both formulas give the shift from the block center to its first cell center: -1 for
			// 3 cells, -0.5 for 2 cells.
			if ((size[0] % 2) == 0)
				offset[k] 		= ((-size[k] / 2.0f) + .5f) * ((k == 0) ? Vector3.right : Vector3.up);
			else
				offset[k] 		= -(size[k] - 1) / 2.0f * ((k == 0) ? Vector3.right : Vector3.up);
		}
		
		Vector3[,] container	= new Vector3[size[0], size[1]];
		
		for (int i = 0; i < size[0]; i++)
		{
			for (int j = 0; j < size[1]; j++)
			{
				// Each point is the first cell center plus i and j grid steps.
				container[i, j]	= pos + offset[0] + offset[1] + Vector3.Scale(new Vector3(i, j, 0), mainGrid.spacing);
			}
		}
		
		return container;
	}
	
	public static Vector3[,] BreakUpObstacle(Transform obstacle)
	{
		return BreakUpObstacle(obstacle.position, obstacle.lossyScale);
	}
	
	private static int[] GetSquare(Vector3 vec)
	{
		int[] sqVec 		= new int[2];
		
		for (int i = 0; i < 2; i++)
		{
			// NearestBoxG gives grid coordinates, rounded here to whole indices.
			sqVec[i]		= Mathf.RoundToInt(_grid.NearestBoxG(vec)[i]);
		}
		
		return sqVec;
	}
	
	public static string MatrixToString()
	{	
		string Output = "Occupied fields are 1, free fields are 0:\n\n";
		for (int k = levelMatrix.GetLength(1)-1; k >= 0; k--)
		{
			for (int i = 0; i < levelMatrix.GetLength(0); i++)
			{
				// Rows print from the highest y down, and free cells print as 0.
				Output += ((!levelMatrix[i, k]) ? "1" : "0") + " ";
			}
			Output += "\n";
		}
		return Output;
	}		
	
	
}
