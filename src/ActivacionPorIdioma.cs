/*
 * Every frame, shows the first child only while the language manager's index matches the chosen
 * language.
 */
using UnityEngine;

public class ActivacionPorIdioma : MonoBehaviour
{
    public Idioma idioma;
    public enum Idioma
    {
        Ingles,
        Español
    }

    GameObject objetivo;
    void Start()
    {
        objetivo = transform.GetChild(0).gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        // The cast uses enum order, so Ingles compares as 0 and Español as 1.
        if (LanguageManager.instance.idioma == (int)idioma)
        {
            if(!objetivo.activeSelf)
                objetivo.SetActive(true);
        }
        else
        {

            if (objetivo.activeSelf)
                objetivo.SetActive(false);
        }
    }
}
