/*
 * Sets world gravity from the arguments, as an x,y vector or a direction name, and prints the
 * gravity and in-gravity state that result.
 */
using System;
using Assets.Scripts.Gravity;
using UnityEngine;

var engine = GravityEngine.Instance;
var force = args.Length > 1 ? float.Parse(args[1]) : 9.81f;
var xy = args[0].Split(',');
try
{
    // Exactly two comma parts select the vector form.
    if (xy.Length == 2)
        engine.SetWorldGravity(new Vector2(float.Parse(xy[0]), float.Parse(xy[1])), force);
    else
        engine.SetWorldGravity(Enum.Parse<WorldGravityDirection>(args[0]), force);
    var gravity = engine.GetGravityDirection(new Rigidbody2D());
    Console.WriteLine($"gravity ({gravity.x}, {gravity.y}), in gravity: {engine.IsInGravity(new Rigidbody2D())}");
}
catch (Exception e)
{
    Console.WriteLine(e.Message);
}
