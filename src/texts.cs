/*
 * Holds the user-facing text as two parallel string tables, one Italian and one English. Form1
 * chooses between them by installed UI culture and reads them by index. Both tables must keep the
 * same order and at least nine entries. Entry 0 is the description, 1 the instructions heading, 2
 * to 5 the numbered steps, 6 the no-device message, 7 the success message and 8 the
 * multiple-devices message.
 */
using System.Linq;

namespace WearStoreInstaller
{
    class texts
    {
        /// <summary>
        /// If an entry is added or removed here without the same change in EN, every later index
        /// shifts and the two languages show different messages.
        /// </summary>
        public static string[] IT = new string[]
        {
           "Questo programma ti permette di installare WearStore, uno store alternativo sviluppato per dispositivi con WearOS e utile soprattutto negli smartwatch cinesi che non presentano il Google Play Store",
           "Istruzioni:",
           "1)Collega il tuo smartwatch via USB al computer",
           "2)sullo smartwatch vai su Impostazioni -> Sistema -> Informazioni e Tappa sulla voce \"build number\" fino a quando non compare un avviso a schermo",
           "3)tornando indietro ad impostazioni troverai la voce opzioni sviluppatore, scorri fino alla voce ADB debugging e clicca per abilitarla",
           "4)clicca il pulsante Installa e consenti dall'orologio l'accesso del programma. Al completamento potrai visualizzare lo store tra le app dell'orologio",
           "Non è stato trovato alcun dispositivo collegato, controlla di aver abilitato dalle opzioni sviluppatore l'opzione Debug ADB",
           "Store installato, controlla sull'orologio",
           "Sono stati rilevati più dispositivi connessi, connetti solo quello dove installare lo store"
        };
        /// <summary>
        /// Used for every culture except it-IT. Form1 reads index 8 at most, so a table with fewer
        /// than nine entries throws IndexOutOfRangeException when the missing message is needed.
        /// </summary>
        public static string[] EN = new string[]
        {
           "Mainly designed for Wear OS devices which are unable to access the Google Play Store, he aim to provide a better experience to this users by providing a list of applications optimized for Wear OS",
           "Instructions:",
           "1)Connect your smartwatch via USB to your computer",
           "2)on your smartwatch go on  Settings -> System -> About and tap on \"build number\" until a message pop up",
           "3)going back to settings you will find a option called developer, scroll until ADB debugging and tap on it to enable",
           "4)tap on Install button on your PC and allow the connection on smartwatch. at the end you will find the store inside the app drawer.",
           "No connected device was found, check that you have enabled the Debug ADB option from the developer options",
           "Store installed, check on the smartwatch",
           "Multiple connected devices have been detected, connect only the one where to install the store"
        };

    }
}
