/*
 * Each frame enables the attached camera only during play mode, or only outside it, as
 * runInPlayMode chooses.
 */
using UnityEngine;

public class RunInPlayMode : MonoBehaviour
{
    [SerializeField] private bool runInPlayMode;

    private Camera cam;

    private void Start() { cam = GetComponent<Camera>(); }
    private void Update()
    {
        if(runInPlayMode)
            cam.enabled = GameManager.playMode;
        else
            cam.enabled = !GameManager.playMode;
    }
}
