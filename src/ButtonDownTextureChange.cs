/*
 * Each frame, shows activeTexture on the attached GUITexture while mouse button 0 is held anywhere
 * on screen, otherwise idleTexture.
 */
using UnityEngine;
 
[RequireComponent(typeof(GUITexture))]
public class ButtonDownTextureChange : MonoBehaviour {
    private GUITexture guiTexture;
    public Texture idleTexture;
    public Texture activeTexture;
    private bool down;
 
    /// <summary>
    /// Caches the component here so Update need not look it up every frame.
    /// </summary>
    void OnEnable() {
        this.guiTexture = this.GetComponent<GUITexture>();
    }
    void Update() {
        this.down = Input.GetMouseButton(0);
        this.guiTexture.texture = this.down ? this.activeTexture : this.idleTexture;
    }
}
