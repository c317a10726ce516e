/// <summary>
/// Puts the texture named by a path on a UITexture; art that is not here is a blank placeholder
/// carrying the path as its name.
/// </summary>
public class UITextureLoader
{
	public static UITextureLoader _instance = new UITextureLoader();

	public void setTexture(UITexture texture, string path)
	{
		UnityEngine.Texture2D placeholder = new UnityEngine.Texture2D(1, 1);
		placeholder.name = path;
		texture.mainTexture = placeholder;
	}
}
