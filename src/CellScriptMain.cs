/*
 * Lays out an 8-row by 12-column grid of copies of the template at start, then hides the template.
 */
using UnityEngine;


[System.Serializable]
public class CellScriptMain : MonoBehaviour
{
    public GameObject prefab;

    public virtual void Start()
    {
        int i, j;
        GameObject obj = null;
        // Clones copy the template's active state, so it is switched on first and off again after
        // the loop.
        prefab.SetActive(true);

        for (j = 0; j < 8; j++)
        {
            for (i = 0; i < 12; i++)
            {
                obj = Instantiate(prefab);
                obj.GetComponent<Renderer>().sharedMaterial = prefab.GetComponent<Renderer>().sharedMaterial;
                // Centres the grid on the origin: x runs from -385 at i = 0 to 385 at i = 11, and
                // y from -224 to 224.
                obj.transform.localPosition = new Vector3((i - 5.5f) * 70, (j - 3.5f) * 64, prefab.transform.localPosition.z);
            }
        }

        prefab.SetActive(false);
    }

    public virtual void Main()
    {
    }
}
