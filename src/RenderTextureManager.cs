/*
 * Static helpers for post-process textures. CreateRenderTexture makes and tracks textures,
 * DestroyAllRenderTextures releases them, and Blit and DrawMeshNow bind a source, set a
 * destination and draw with a material pass.
 */
using UnityEngine;
using System.Collections.Generic;


public class RenderTextureManager
{
	private class TexDemandStruct
	{
		public bool occupied;
		public bool final;
		public int id;
		public int uberCellIndex;
		public List< RenderTextureWrapper > wrappers;
	};
	
	private class PassDemandStruct
	{
		public int PassIndex; 
		public PostEffectTextureRequirement Req;
		public RenderTextureWrapper         Wrapper;
	}
    
	private class PassTextureUsageListStruct
	{
		public List< TexDemandStruct > Free;
		public List< TexDemandStruct > Occupied;
	};

	private static Dictionary< int, List< PassDemandStruct > > _tagToReqMap;
	private static int _maxPassIndex;
    

    
	public RenderTextureManager()
	{
	}
    
	public static List< UberRenderTexture > _uberTextures = null;
	
	// Every texture CreateRenderTexture made, released together by DestroyAllRenderTextures
	private static List< RenderTexture > _createdTextures = new List< RenderTexture >();
    
	private static void GenerateAtlas( ref Rect[] rect, out int sizeX, out int sizeY )
	{
		// Returns a fixed 1536 by 1536 size; rect is not read.
		sizeX = 1024 + 512;
		sizeY = 1024 + 512;
	}
	
	public static void CreateAllRenderTextures()
	{
		// Nothing happens when no uber textures are registered.
		if(_uberTextures != null)
		{
			foreach(UberRenderTexture texture in _uberTextures)
			{
				texture.CreateRenderTexture();
			}
		}
	}
    
	public static void DestroyAllRenderTextures()
	{
		foreach(RenderTexture texture in _createdTextures)
		{
			texture.Release();
		}
		// Clearing the list means each created texture is released by only one call.
		_createdTextures.Clear();
		
		if(_uberTextures != null)
		{
			foreach(UberRenderTexture texture in _uberTextures)
			{
				texture.DestroyRenderTexture();
			}
		}
	}
    
	public static void DrawMeshNow( RenderTextureWrapper src, RenderTextureWrapper dst, Mesh mesh, Material mat, int materialPassIdx, Matrix4x4 transformMatrix )
	{
		// The source is bound under the screen-texture parameter, which the material's shader
		// samples.
		src.ApplyToMaterial( mat, PostProcessManager.SCREEN_TEXTURE_PARAM_NAME, PostProcessManager.SCREEN_TEXTURE_PARAM_NAME + "_ST" );
		
		dst.SetAsDestination();
		
		// set the Model View Projection matrix
		mat.SetMatrix("_MVP", transformMatrix); 
	
		// If the pass cannot be set, the draw is skipped and only a log line is written.
		if(mat.SetPass(materialPassIdx))
		{
			Graphics.DrawMeshNow(mesh, transformMatrix);
		}
		else
		{
			Debug.Log ("Error in Source Material Library");
		}
		
		// Resets the render target to the screen after drawing.
		Graphics.SetRenderTarget(null);
		
	}
	
	
	public static void DrawScreenQuad()
	{
		// NOTE: 
		// [0;1]----[1;1]
		//  |        |
		// [0;0]----[1;0]
		
		// NOTE : The quad coordinates stored in a matrix instead of array
		// because of Xbox limitation
		Matrix4x4 verts = new Matrix4x4();
		// Each column is one corner in strip order: (0,0), (0,1), (1,0), (1,1).
		verts.m00 = 0.0f; verts.m10 = 0.0f; verts.m20 = 0.0f; verts.m30 = 0.0f; 
		verts.m01 = 0.0f; verts.m11 = 1.0f; verts.m21 = 0.0f; verts.m31 = 1.0f; 
		verts.m02 = 1.0f; verts.m12 = 0.0f; verts.m22 = 0.0f; verts.m32 = 0.0f; 
		verts.m03 = 1.0f; verts.m13 = 1.0f; verts.m23 = 0.0f; verts.m33 = 1.0f;
		
		Matrix4x4 uvs = new Matrix4x4();
		// The UV columns repeat the corner positions, so texture coordinates match screen
		// positions one to one.
		uvs.m00 = 0.0f; uvs.m10 = 0.0f; uvs.m20 = 0.0f; uvs.m30 = 0.0f; 
		uvs.m01 = 0.0f; uvs.m11 = 1.0f; uvs.m21 = 0.0f; uvs.m31 = 0.0f; 
		uvs.m02 = 1.0f; uvs.m12 = 0.0f; uvs.m22 = 0.0f; uvs.m32 = 0.0f; 
		uvs.m03 = 1.0f; uvs.m13 = 1.0f; uvs.m23 = 0.0f; uvs.m33 = 0.0f;
		
		// NOTE : indices are defined as follows:
		//  [1]-------[3]
		//   |   [0]   |
		//   | /     \ |
		//  [0]-------[2]
		// NOTE : These are hard-coded in the shader and we do not require a map
		
		GL.LoadOrtho();
		// Four vertices in a triangle strip form two triangles that cover the 0..1 square.
		GL.Begin(GL.TRIANGLE_STRIP);
		for (int i = 0; i < 4; i++)
		{
			GL.MultiTexCoord(0, uvs.GetColumn(i));
			GL.Vertex(verts.GetColumn(i));
		}
		GL.End();
	}
    
	public static void Blit( RenderTextureWrapper src, RenderTextureWrapper dst, Material mat, int materialPassIdx )
	{
		src.ApplyToMaterial( mat, PostProcessManager.SCREEN_TEXTURE_PARAM_NAME, PostProcessManager.SCREEN_TEXTURE_PARAM_NAME + "_ST" );
		
		// NOTE: glBindFrameBufferEXT
		dst.SetAsDestination();

        // Maps the 0..1 quad onto the whole destination.
        GL.LoadOrtho();
		
        if(mat.SetPass(materialPassIdx))
		{
			DrawScreenQuad();
		}
		else
		{
			Debug.Log ("Error in Source Material Library");
		}
	}
	
	public static void BindSource( Material material, string paramName, string paramNameST, RenderTextureWrapper texture  )
	{
		texture.ApplyToMaterial( material, paramName, paramNameST );
	}

	public static void BindSource( string paramName, string paramNameST, RenderTextureWrapper texture  )
	{
		// Binds the texture into every uber texture's material; this needs _uberTextures to be
		// non-null.
		foreach(UberRenderTexture uberTexture in _uberTextures)
		{
			texture.ApplyToMaterial( uberTexture.RenderMaterial, paramName, paramNameST );
		}
	}
    
	public static void CreateRenderTexture(out RenderTexture renderTexture, string name, int Width, int Height, RenderTextureFormat format, int DepthBits, FilterMode filterMode)
		
	{
		// Multisampling stays off unless the manager enables it.
		int antiAliasingLevel = 1;
		
		// Note : It excludes SGX
		if(PostProcessManager.Instance().IsMultiSampleEnabled)
		{
			// Quality levels below 3 keep multisampling off; higher levels use the project's
			// antiAliasing setting.
			if(QualitySettings.GetQualityLevel() < 3)
				antiAliasingLevel = 1;
			else
				antiAliasingLevel = QualitySettings.antiAliasing;
		}
		
		renderTexture = new RenderTexture( Width, Height, DepthBits, format, RenderTextureReadWrite.Default );
		renderTexture.antiAliasing = antiAliasingLevel;
		
		renderTexture.filterMode = filterMode;
		renderTexture.wrapMode = TextureWrapMode.Clamp;
		renderTexture.name = name;
		
		renderTexture.Create();
		// Registered so DestroyAllRenderTextures can release it.
		_createdTextures.Add(renderTexture);
	}
}
