// Plays the host's part: builds the scene, then plays a frame for each line of standard input.
using System.Linq;
using UnityEngine;

Time.deltaTime = 0.02f;
// Inactive objects are skipped by Send, so these get no Awake, FixedUpdate or Update until
// something calls SetActive(true).
GameObject Hidden(string name) { var g = new GameObject(name); g.SetActive(false); return g; }
var game = new GameObject("game").AddComponent<GameController>();
game.startGame = new GameObject("startGame");
game.mainGame = Hidden("mainGame"); game.victory = Hidden("victory");
game.switchVerde1 = Hidden("switchVerde1"); game.switchVerde2 = Hidden("switchVerde2");
new GameObject("switch1").AddComponent<Switch>().switchVerde = game.switchVerde1;
new GameObject("switch2").AddComponent<Switch>().switchVerde = game.switchVerde2;
// This is the bullet template. Destroy below only drops it from the scene list, so the reference
// stored in Tiro's particle stays usable, and Instantiate clones its non-Transform components into
// new scene objects.
var shot = new GameObject("bala") { tag = "Bala" };
var bala = shot.AddComponent<Bala>(); bala.thrust = 10; bala.timeLimit = 2;
shot.AddComponent<Rigidbody2D>(); shot.AddComponent<Collider2D>();
Object.Destroy(shot);
var player = new GameObject("player") { tag = "Player" };
player.AddComponent<PlayerController>().thrust = 500;
var body = player.AddComponent<Rigidbody2D>(); player.AddComponent<Collider2D>();
player.AddComponent<RotateToMouse>().offset = -90;
player.AddComponent<Tiro>().particle = shot;
new GameObject("wall").AddComponent<Walls>().playerBody = body;
var well = new GameObject("well").AddComponent<GravityWell>();
well.rbPlayer = body; well.playerPowerDrag = 5; well.bulletPowerDrag = 3;
new GameObject("wisp").AddComponent<Enemy_Wisp>().idleTime = 1;
new GameObject("backdrop").AddComponent<Collider>();
// ToList snapshots the objects first, because handlers may Instantiate or Destroy objects, and
// changing the list mid-loop would throw.
void Send(string message) { foreach (var g in Object.scene.Where(g => g.activeSelf).ToList()) g.SendMessage(message); }
Send("Awake");
for (string line; (line = System.Console.ReadLine()) != null;) {
	Input.up = line.Split(' ');
	Input.anyKeyDown = Input.up.Contains("key");
	// A word like 120,45 sets the mouse to (120,45). If several such words appear, the last one
	// wins.
	foreach (var p in Input.up.Select(w => w.Split(',')).Where(p => p.Length == 2)) Input.mousePosition = new(float.Parse(p[0]), float.Parse(p[1]), 0);
	Send("FixedUpdate");
	// Bodies not set to FreezePosition move by velocity times deltaTime, so a velocity of (0,5)
	// moves 0.1. Objects with no body give null and are skipped.
	foreach (var b in Object.scene.Select(g => g.GetComponent<Rigidbody2D>()).Where(b => b?.constraints == RigidbodyConstraints2D.None)) b.transform.position += b.velocity * Time.deltaTime;
	// Enter:wall sends OnTriggerEnter2D to the first object named wall with the player's collider.
	// A third part, as in Enter:wisp:b, passes the newest Bala-tagged object instead. First and
	// Last throw if nothing matches.
	foreach (var t in Input.up.Select(w => w.Split(':')).Where(t => t.Length > 1))
		Object.scene.First(g => g.name == t[1]).SendMessage("OnTrigger" + t[0] + "2D", (t.Length > 2 ? Object.scene.Last(g => g.CompareTag("Bala")) : player).GetComponent<Collider2D>());
	Send("Update");
	System.Console.WriteLine(string.Join(" ", Object.scene.Where(g => g.activeSelf).Select(g => g.GetComponent<Rigidbody2D>() is { } b
		? $"{g.name}({g.transform.position.x:0.#},{g.transform.position.y:0.#} {g.transform.rotation.z:0.#}° v={b.velocity.x:0.#},{b.velocity.y:0.#} drag={b.drag:0.#} {b.constraints})" : g.name)));
}
