/*
 * Serializable holder: only the public resource string is saved, since Unity skips the private
 * fields.
 */
using UnityEngine;
using System;

/// <summary>
/// 對應不同骨架的動畫
/// </summary>
[Serializable]
public class SkeletonAnim
{
	/// <summary>
	/// 資源名稱唯一對應
	/// </summary>
	public string resource;

	private GameObject FBXResource;
	private Animation AnimComp;

}
