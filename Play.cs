// The start: lays out the scene, then holds each line's keys for one second.
using System;
using System.Linq;
using UnityEngine;

var bullet = new GameObject(new Rigidbody(), new Collider(), new Bullet()) { tag = "Bullet" };
var player = new GameObject(new Movement(), new PlayerShoot { Bullet = bullet }, new Clean { arrayOfDirt = new() }, new Collider { isTrigger = true });
// Only the keys listed on this line count as held for this second; any key left out is released.
player.GetComponent<PlayerShoot>().BulletSpawn = player.transform;
Engine.Add(player);
Engine.Add(new GameObject(new DirtSpawning { dirtSpawn = new GameObject(new Collider()) { tag = "Dirt" } }));
for (string line; (line = Console.ReadLine()) != null;)
{
    Input.held = line.Split(' ').ToHashSet();
    // Fifty frames at the stub's 0.02-second delta make one second of game time.
    for (int frame = 0; frame < 50; frame++) Engine.Step();
    var at = player.transform;
    Console.WriteLine($"({at.position.X:0.0}, {at.position.Z:0.0}) facing {at.rotation.y:0}, dirt {Count("Dirt")}, bullets {Count("Bullet")}");
}

// The bullet and dirt templates are never added to the scene, so only spawned copies are counted.
int Count(string tag) => Engine.scene.Count(obj => obj.tag == tag);
