// Stand-in for NGUI 2.x UIAtlas: the component on an atlas prefab, holding the material its sprites use.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public Material spriteMaterial;
}
