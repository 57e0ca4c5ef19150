/*
 * Hooks lizard damage handling when the plugin is enabled and passes every hit on to the original
 * handler, zeroing only the damage of a bite from one friend-holding lizard to another.
 */
using BepInEx;
using UnityEngine;

namespace PoliteLizards
{
    [BepInPlugin(MOD_ID, MOD_NAME, MOD_VERSION)]
    public class PoliteLizards : BaseUnityPlugin
    {
        private const string MOD_ID = "polite-lizards";
        private const string MOD_NAME = "Polite Lizards";
        private const string MOD_VERSION = "1.0.0";

        private PoliteLizardsLog log = PoliteLizardsLog.Instance();

        public void OnEnable()
        {
            log.LogDebug("PoliteLizards init");
            On.Lizard.Violence += Lizard_Violence;
        }

        private void Lizard_Violence(On.Lizard.orig_Violence orig, Lizard self, BodyChunk source, Vector2? directionAndMomentum, BodyChunk hitChunk, PhysicalObject.Appendage.Pos onAppendagePos, Creature.DamageType type, float damage, float stunBonus)
        {
            // The is-check runs before the cast and && short-circuits, so the cast only happens
            // for lizard-owned sources.
            if (type == Creature.DamageType.Bite && self.AI.friendTracker.friend != null && source.owner is Lizard && (source.owner as Lizard).AI.friendTracker.friend != null)
            {
                // this lizard has a friend and is being hit by a lizard, which has a friend, by a bite:
                damage = 0; // set damage to zero
            }
            // Calling orig for all hits keeps the bite's stun bonus and momentum in effect.
            orig(self, source, directionAndMomentum, hitChunk, onAppendagePos, type, damage, stunBonus);
        }
    }
}
