// The player's part: the scene, then ten seconds of frames.
using UnityEngine;
using UnityEngine.UI;

// Never added to the scene, so it gets no Start, Update or collision messages of its own.
var baby = new GameObject("babyanimated2_0", default, new Rigidbody2D(), new BabyScript());
Scene.Add(new GameObject("bed", new Vector2(0, 4), new BabyBed { tScore = new Text() }, new Renderer { bounds = new Bounds(new(3, 1)) }));
Scene.Add(new GameObject("dancinglady_0", new Vector2(0, -4), new Rigidbody2D(), new ladyscript(), new spawnbaby { baby = baby }, new Renderer { bounds = new Bounds(new(1, 2)) }));
while (Scene.time < 10) Scene.Step();
