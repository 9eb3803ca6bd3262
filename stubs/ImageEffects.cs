// Stand-in for the engine's standard image effects (ImageEffectBase, GrayscaleEffect): the base
// makes the effect's material from its shader; the grayscale effect draws nothing here and is
// seen only by whether it is enabled.
using UnityEngine;

public class ImageEffectBase : MonoBehaviour
{
    private Material m_material;
    public Shader shader;
    public Material material { get { return m_material ?? (m_material = new Material(shader)); } }
}

public class GrayscaleEffect : ImageEffectBase { }
