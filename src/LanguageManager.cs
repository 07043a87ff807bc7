using UnityEngine;

public class LanguageManager : MonoBehaviour
{
    public static LanguageManager instance;
    // 0 English, 1 Spanish, in the order of ActivacionPorIdioma.Idioma.
    public int idioma;

    void Awake()
    {
        instance = this;
    }
}
