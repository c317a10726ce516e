/*
 * Static slots for shared centered and left-aligned quad meshes and an int-keyed mesh dictionary.
 */
using UnityEngine;
using System.Collections.Generic;

public class QuadMeshFactory
{
	#region Particle Meshs

	private static Mesh _centralMesh;
	private static Mesh _leftAlignedMesh;

	private static Dictionary<int, Mesh> _particleMeshLibrary = null;

	#endregion
}
