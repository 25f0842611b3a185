/*
 * Shifts this object's bump map offset with elapsed time, so the map drifts diagonally.
 */
using UnityEngine;

[System.Serializable]
public class TextureScroller : MonoBehaviour
{
    public float scrollSpeed;

    public TextureScroller() {
        this.scrollSpeed = 0.1f;
    }

    public void Update() {
        var offset = Time.time * this.scrollSpeed;
        // With speed 0.1 at time 30, offset is 3, giving a texture offset of (1, -1).
        this.renderer.material.SetTextureOffset("_BumpMap", new Vector2(offset/3, offset/-3));
    }
}
