#:project ../src
// Does what BepInEx and Rain World do with the plugin.
new SquidHand.Plugin().OnEnable();
new RainWorld().OnModsInit();
var player = new Player();
System.Console.WriteLine("idle: " + player.Grabability(new Cicada()));
System.Console.WriteLine("charging: " + player.Grabability(new Cicada { Charging = true }));
