using UnityEngine;

public class CajaTrigger : MonoBehaviour
{
    public int puntaje; // Puntaje asociado a cada caja
    private bool haContado; // Para evitar múltiples conteos

    void Start()
    {
        // The trigger collider is added at runtime; a box's scoring depends on it.
        BoxCollider2D col = gameObject.AddComponent<BoxCollider2D>();
        col.isTrigger = true;
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // Only the first ball entry after a re-arm counts; later entries are ignored until
        // ResetTrigger runs.
        if (!haContado && other.CompareTag("Bola")) // Verifica si ya contó y si es la bola
        {
            haContado = true; // Evita futuros conteos
            Debug.Log("La bola cayó en el puntaje: " + puntaje);
            other.gameObject.SetActive(false); // La bola desaparece
        }
    }

    public void ResetTrigger() // Llama esto cuando la bola regrese
    {
        haContado = false;
    }
}
