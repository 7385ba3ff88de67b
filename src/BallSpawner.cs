using UnityEngine;

/// <summary>
/// Each Space press re-drops the ball: it is shown, moved to a random spot, and every scoring box
/// is re-armed so the next landing can score again.
/// </summary>
public class BallSpawner : MonoBehaviour
{
    public GameObject bola;
    public float xRange = 5f; // Rango horizontal en el que la bola puede reaparecer
    public float yRange = 0.5f; // Rango vertical en el que la bola puede reaparecer

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            bola.SetActive(true); // Activa la bola
            GenerarNuevaPosicion();
            ResetearTriggers();
        }
    }

    void GenerarNuevaPosicion()
    {
        float randomX = Random.Range(-xRange, xRange); // Posición aleatoria en X
        // The band is centred on 4.75; with yRange 0.5 the ball appears between 4.25 and 5.25.
        float randomY = Random.Range(4.75f - yRange, 4.75f + yRange); // Posición aleatoria en Y
        bola.transform.position = new Vector2(randomX, randomY); // Mueve la bola a la nueva posición
    }

    void ResetearTriggers()
    {
        // Boxes are found at the moment of the drop, so boxes added later are re-armed too.
        CajaTrigger[] triggers = FindObjectsOfType<CajaTrigger>();
        foreach (CajaTrigger trigger in triggers)
        {
            trigger.ResetTrigger(); // Vuelve a activar el conteo en cada trigger
        }
    }
}
