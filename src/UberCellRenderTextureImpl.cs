/*
 * Backend for one cell of a shared UberRenderTexture: binding goes to the owner and targeting
 * selects this cell's index.
 */
using UnityEngine;


public partial class UberCellRenderTextureImpl : RenderTextureBaseImpl
{
	private int _idx;
	private UberRenderTexture _owner;

	public UberCellRenderTextureImpl( UberRenderTexture texOwner, int cellIdx )
	{
		_owner = texOwner;
		_idx = cellIdx;
	}
    
	public override void ApplyToMaterial( Material mat, string paramName, string paramNameST )
	{
		// Binds the owner's texture and passes on both parameter names.
		_owner.ApplyToMaterial( mat, paramName, paramNameST );
	}

	/// <summary>
	/// Does nothing for cells.
	/// </summary>
	public override void ApplyToGlobal( string paramName, string paramNameST )
	{
	}

	public override void SetAsDestination()
	{
		_owner.SetAsDestination( _idx );
	}
}
