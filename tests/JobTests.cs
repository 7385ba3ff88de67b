/*
 * Both tests redirect Console output and check the printed score lines: one runs the example
 * program on fed input, the other messages a single CajaTrigger.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests // Una clase: los tests comparten el motor
{
    [Fact]
    public void StartScoresSixDrops()
    {
        StringWriter salida = new();
        Console.SetOut(salida);
        // Six of these characters are spaces, so six drops are expected; the x presses no key.
        Console.SetIn(new StringReader(" x     "));
        typeof(BallSpawner).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        Assert.Matches("^(La bola cayó en el puntaje: [1-5]0\r?\n){6}$", salida.ToString());
    }

    [Fact]
    public void BoxScoresTheBallOnceUntilReArmed()
    {
        Collider2D bola = new GameObject { tag = "Bola" }.AddComponent<Collider2D>();
        GameObject caja = new GameObject();
        caja.AddComponent<CajaTrigger>();
        StringWriter salida = new();
        Console.SetOut(salida);
        caja.SendMessage("OnTriggerEnter2D", new GameObject().AddComponent<Collider2D>());
        caja.SendMessage("OnTriggerEnter2D", bola);
        Assert.False(bola.gameObject.activeSelf);
        bola.gameObject.SetActive(true);
        // Reactivating the ball alone must not score again: the single expected line shows 0, as
        // puntaje was never set.
        caja.SendMessage("OnTriggerEnter2D", bola);
        Assert.Equal("La bola cayó en el puntaje: 0", salida.ToString().Trim());
    }
}
