/*
 * An empty MonoBehaviour component; attaching it adds no behavior.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AdmobNativo : MonoBehaviour
{
}
