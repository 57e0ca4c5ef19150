#:project ../src/PoliteLizards/PoliteLizards.csproj
// Plays the host's part: BepInEx and Unity enable the mod, then the game has one tame lizard bite another.
new PoliteLizards.PoliteLizards().OnEnable();
Lizard Tame() => new Lizard { AI = { friendTracker = { friend = new Creature() } } };
// Both lizards are tame and this is a bite, so the tests expect "damage: 0" printed.
On.Lizard.Violence((self, source, direction, hitChunk, pos, type, damage, stun) => Console.WriteLine("damage: " + damage), Tame(), new BodyChunk { owner = Tame() }, null, null, null, Creature.DamageType.Bite, 0.5f, 0f);
