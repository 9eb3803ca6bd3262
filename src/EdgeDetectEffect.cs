/*
 * Runs each camera frame through the inherited material, handing the shader the squared edge
 * threshold.
 */
using UnityEngine;

[AddComponentMenu ("Image Effects/Edge Detection (Color)")]
[ExecuteInEditMode]
public class EdgeDetectEffect : ImageEffectBase{

    public float threshold = 0.2f;

	void OnRenderImage (RenderTexture source, RenderTexture destination) {

        material.SetFloat("_Treshold", threshold*threshold);
        Graphics.Blit (source, destination, material);
	}
}
