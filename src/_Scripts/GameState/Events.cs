/*
 * Process-wide event hub. Minigames, timers and controllers subscribe to or raise these fixed
 * instances, so senders and listeners need no references to each other. Because the fields are
 * static, subscriptions outlive scene loads, which is why every subscriber here unsubscribes in
 * OnDisable.
 */
using UnityEngine;

namespace _Scripts.GameState
{
    public static class Events  // static class: all static fields
    {
        /// <summary>
        /// TimerScript finds these fields by name through reflection, so renaming one breaks any
        /// timer whose triggerOnFinish holds the old name.
        /// </summary>
        public static readonly Evt BottleShakeTimeFinished = new Evt();
        public static readonly Evt BottleAimTimeFinished   = new Evt();

        public static readonly Evt BottlePrizeHit = new Evt(); 
        public static readonly Evt ChampagneLost  = new Evt(); 
        public static readonly Evt BarLost        = new Evt(); 
        public static readonly Evt BarWin         = new Evt(); 
        public static readonly Evt BeerStartShaking      = new Evt();  
        public static readonly Evt BeerStartMixing       = new Evt(); 
        public static readonly Evt BeerStartTimeToChoose = new Evt(); 
        public static readonly Evt SoftBubbleHit = new Evt(); 
        public static readonly Evt HardBubbleHit = new Evt(); 
        public static readonly Evt CraneWin = new Evt(); 
        public static readonly Evt CraneLost = new Evt(); 
        /// <summary>
        /// TimerScript's cast to Evt fails for this generic field, so it can't be named as a timer
        /// trigger.
        /// </summary>
        public static readonly Evt<string> SceneChangeRequested = new Evt<string>();
    }
}
