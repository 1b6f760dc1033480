// Stand-in for NGUI 2.x UISprite: a sprite named in an atlas. It keeps its atlas and sprite name.
using UnityEngine;

public class UISprite : UIBasicSprite
{
	[SerializeField] UIAtlas mAtlas;
	[SerializeField] string mSpriteName = string.Empty;

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { mAtlas = value; }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { mSpriteName = value ?? string.Empty; }
	}

	public override Material material
	{
		get { return (mAtlas != null) ? mAtlas.spriteMaterial : null; }
		set { }
	}

	/// <summary>
	/// Makes a changed sprite name or atlas take effect. There is no mesh to rebuild: the values set
	/// above are already the ones the sprite answers with.
	/// </summary>
	public void UpdateUVs(bool force = false)
	{
	}
}
