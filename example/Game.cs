// Plays the engine's part: the scene, then one frame per character read.
using System;
using UnityEngine;

GameObject bola = new() { tag = "Bola" };
Collider2D colliderBola = bola.AddComponent<Collider2D>();
bola.SetActive(false);
GameObject spawner = new();
spawner.AddComponent<BallSpawner>().bola = bola;
GameObject[] cajas = new GameObject[5];
for (int i = 0; i < 5; i++)
{
    cajas[i] = new();
    cajas[i].AddComponent<CajaTrigger>().puntaje = 10 * (i + 1);
    cajas[i].SendMessage("Start", null);
}
int tecla;
while ((tecla = Console.Read()) != -1)
{
    Input.frameKey = tecla == ' ' ? KeyCode.Space : null;
    spawner.SendMessage("Update", null);
    if (bola.activeSelf) // Cae en la caja bajo su x
    {
        cajas[Math.Min(4, (int)(bola.transform.position.x + 5) / 2)].SendMessage("OnTriggerEnter2D", colliderBola);
    }
}
