/*
 * Holds the chosen difficulty, and once Awake runs, it publishes the most recently awoken instance
 * through the static field.
 */
using UnityEngine;

public class EstadoJuego : MonoBehaviour
{
    public static EstadoJuego estadoJuego;

    public Dificultad dificultad;
    public enum Dificultad
    {
        Facil,
        Normal,
        Dificil
    }

    void Awake()
    {
        estadoJuego = this;
    }
}
