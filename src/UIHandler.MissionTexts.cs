/*
 * Drives the mission screen and resets the UI for a partial UIHandler MonoBehaviour. MissionSet4
 * and MissionSet5 each read three task completion flags, stored in PlayerPrefs as "true"/"false"
 * strings. Each fills the shared Task progress bars, taskPercent labels and tick marks from
 * counters held in StaticClass, and moves the ActiveMission key on once all three flags are set.
 * textLocalizer writes the three task descriptions for a mission set in the device language, and
 * its sets 4 and 5 state the same targets those two methods check. ActivateSelectedHurdle turns on
 * one of four hurdle objects at random and records it in StaticClass, while OffUI hides every
 * listed panel, button and gift text so a caller can then show only the screen it needs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UIHandler : MonoBehaviour {
	
	/// <summary>
	/// Setting Mission According 
	/// </summary>
	void MissionSet4()
	{
		// The three Task entries are shared by every mission set, so their maximums must be
		// rewritten before any value is assigned. The maximums here (3000 coins, 10 magnetic
		// fields, 3 shields) match the targets textLocalizer shows for set 4.
		Task [0].maxValue = 3000;
		Task [1].maxValue = 10;
		Task [2].maxValue = 3;
		
		// A flag reads as "false" when its key is absent, and only the exact lowercase string
		// "true" counts as done. The flags are read once here, so a flag written further down in
		// this same call does not change what this call displays.
		string Task1 = PlayerPrefs.GetString ("Mission4Task1", "false");
		string Task2 = PlayerPrefs.GetString ("Mission4Task2", "false");
		string Task3 = PlayerPrefs.GetString ("Mission4Task3", "false");
		
		// A finished task shows a full bar and the tick in place of a percentage label.
		if (Task1.Equals ("true")) {
			
			Task[0].value = 3000;
			taskPercent[0].gameObject.SetActive(false);
			tick[0].gameObject.SetActive(true);
		}
		else {
			// The coin task is the only one this method can mark done itself: reaching 3000 writes
			// Mission4Task1, but the local Task1 still holds the old value, so the tick and the
			// mission advance appear on the next call. The Task2 and Task3 flags are only read
			// here, never written.
			if (StaticClass.coinsCollected >=3000) {
				PlayerPrefs.SetString ("Mission4Task1", "true");
			}
			// The bar shows the raw coin count, and the maximum set above decides how full it
			// looks.
			Task[0].value = StaticClass.coinsCollected;
			// Percentage of the 3000-coin target, e.g. 1500 coins gives 1500*100/3000 = 50, shown
			// as "50%".
			float per = (StaticClass.coinsCollected*100)/3000;
			taskPercent[0].text = per+"%";
			taskPercent[0].gameObject.SetActive(true);
			tick[0].gameObject.SetActive(false);
		}

		if (Task2.Equals ("true")) {
			Task[1].value = 10;
			// Once the magnetic task is recorded as done, the shared StaticClass counter is
			// cleared to 0 each time this branch runs, while the bar stays pinned at 10.
			StaticClass.MagneticCountForMission =0;
			taskPercent[1].gameObject.SetActive(false);
			tick[1].gameObject.SetActive(true);
		}
		else {
			// The bar takes the counter directly, and its range comes from the maximum of 10 set
			// above.
			Task[1].value = StaticClass.MagneticCountForMission;
			// Integer percentage of the 10-field target: 7 fields give 70. Nothing caps the count,
			// so 12 fields would give 120.
			int per = (StaticClass.MagneticCountForMission*100)/10;
			taskPercent[1].text = per+"%";
			taskPercent[1].gameObject.SetActive(true);
			tick[1].gameObject.SetActive(false);
		}

		if (Task3.Equals ("true")) {
			Task[2].value = 3;
			// ShieldCountForMission is also the counter for MissionSet5's second task, and both
			// methods zero it once their shield task is flagged done.
			StaticClass.ShieldCountForMission = 0;
			taskPercent[2].gameObject.SetActive(false);
			tick[2].gameObject.SetActive(true);
		}
		else {
			Task[2].value = StaticClass.ShieldCountForMission;
			// Integer division truncates: 2 shields give 200/3 = 66, shown as "66%", and 3 shields
			// give exactly 100.
			int per = (StaticClass.ShieldCountForMission*100)/3;
			taskPercent[2].text = per+"%";
			taskPercent[2].gameObject.SetActive(true);
			tick[2].gameObject.SetActive(false);
		}

		// All three flags must already have been "true" when read at the top, so a coin flag
		// written in this same call moves ActiveMission to 5 only on a later call. MissionSet5
		// advances to 6 the same way.
		if (Task1.Equals ("true") && Task2.Equals ("true") && Task3.Equals ("true") ) {			
			PlayerPrefs.SetInt ("ActiveMission", 5);
		}
	}
	void MissionSet5()
	{
		// Same layout as MissionSet4, with targets of 5000 coins, 5 shields and 5 coin boosts to
		// match textLocalizer set 5. The second and third slots track different counters than they
		// do in set 4.
		Task [0].maxValue = 5000;
		Task [1].maxValue = 5;
		Task [2].maxValue = 5;
		
		// The Mission5 keys are separate from the Mission4 keys, so the flags of one set never
		// mark tasks of the other as done.
		string Task1 = PlayerPrefs.GetString ("Mission5Task1", "false");
		string Task2 = PlayerPrefs.GetString ("Mission5Task2", "false");
		string Task3 = PlayerPrefs.GetString ("Mission5Task3", "false");
		
		if (Task1.Equals ("true")) {
			
			Task[0].value = 5000;
			taskPercent[0].gameObject.SetActive(false);
			tick[0].gameObject.SetActive(true);
		}
		else {
			// Writes the Mission5Task1 flag once 5000 coins are reached. As in set 4, the tick and
			// the mission advance pick it up on the next call.
			if (StaticClass.coinsCollected >=5000) {
				PlayerPrefs.SetString ("Mission5Task1", "true");
			}
			Task[0].value = StaticClass.coinsCollected;
			// E.g. 2500 coins gives 2500*100/5000 = 50, shown as "50%".
			float per = (StaticClass.coinsCollected*100)/5000;
			taskPercent[0].text = per+"%";
			taskPercent[0].gameObject.SetActive(true);
			tick[0].gameObject.SetActive(false);
		}

		if (Task2.Equals ("true")) {
			Task[1].value = 5;
			// Clears the shield counter shared with MissionSet4's third task once this set's
			// shield task is flagged done.
			StaticClass.ShieldCountForMission = 0;
			taskPercent[1].gameObject.SetActive(false);
			tick[1].gameObject.SetActive(true);
		}
		else {
			Task[1].value = StaticClass.ShieldCountForMission;
			// 4 shields give 400/5 = 80, and the same formula reaches exactly 100 at the target of
			// 5.
			int per = (StaticClass.ShieldCountForMission*100)/5;
			taskPercent[1].text = per+"%";
			taskPercent[1].gameObject.SetActive(true);
			tick[1].gameObject.SetActive(false);
		}

		if (Task3.Equals ("true")) {
			Task[2].value = 5;
			// coinBoostCount is cleared to 0 whenever the coin boost task is already flagged done,
			// and the bar is held at its maximum of 5.
			StaticClass.coinBoostCount = 0;
			taskPercent[2].gameObject.SetActive(false);
			tick[2].gameObject.SetActive(true);
		}
		else {
			// The raw boost count feeds the bar, whose maximum of 5 is set at the top of the
			// method.
			Task[2].value = StaticClass.coinBoostCount;
			// Integer percentage of five boosts, e.g. 3 boosts give 300/5 = 60.
			int per = (StaticClass.coinBoostCount*100)/5;
			taskPercent[2].text = per+"%";
			taskPercent[2].gameObject.SetActive(true);
			tick[2].gameObject.SetActive(false);
		}

		// Moves ActiveMission from this set to 6 only when all three Mission5 flags were already
		// "true" at the read above.
		if (Task1.Equals ("true") && Task2.Equals ("true") && Task3.Equals ("true") ) {			
			PlayerPrefs.SetInt ("ActiveMission", 6);
		}
	}

	/// <summary>
	/// Writes the three description strings for mission set Set (1 to 5) into t1, t2 and t3. Each
	/// language block is a separate if, but only one can match because language holds a single
	/// name. A Set outside 1 to 5, or a language with no block, leaves all three texts as they
	/// were. Sets 4 and 5 state the targets MissionSet4 and MissionSet5 check, so changing a target
	/// means changing its text in every language.
	/// </summary>
	public void textLocalizer(ref Text t1, ref Text t2, ref Text t3 ,int Set)
	{
		 // Application.systemLanguage is a SystemLanguage enum value, so ToString gives its member
		 // name, such as "English" or "German". The comparisons below are exact and
		 // case-sensitive, so a name not listed, such as ChineseSimplified, matches no block.
		 string language =  Application.systemLanguage.ToString();
		
		 if (language.Equals("English") ) {
			// In every set t1 is the coin task, and t2 and t3 follow the slot order the mission
			// methods use. For example, set 5 puts shields in t2 and coin boosts in t3, just as
			// MissionSet5 does.
			if (Set == 1) {
				t1.text="Get 500 coins";
				t2.text="Complete Daily task";
				t3.text="Collect 1 Double Jump";
			}
			else if (Set == 2) {
				t1.text="Get 1000 coins.";
				t2.text="Get 1 coin boost.";
				t3.text="Share on Facebook";
			}
			else if (Set == 3) {
				t1.text="Get 2000 coins in one run.";
				t2.text="Get 5 magnetic fields in one run.";
				t3.text="Use   revive ability once.";
			}
			else if (Set == 4) {
				t1.text="Get 3000 coins in one run.";
				t2.text="Collect 10 magnetic   field in one run.";
				t3.text="Activate shield 3 times in one run.";
			}
			else if (Set == 5) {
				t1.text="Get 5000 coins in one run.";
				t2.text="Activate shield 5 times in one run.";
				t3.text="Get coin boost 5 times in one run.";
			}
		}
        // Each language block below repeats the English set structure with the same numbers, so
        // adding a mission set means adding a branch to every block.
        if (language.Equals("Spanish") ) {
			if (Set == 1) {
				t1.text="Obtener 500 monedas";
				t2.text="Tarea diaria completa";
				t3.text="Recoge 1 salto doble";
			}
			else if (Set == 2) {
				t1.text="Obtenga 1000 monedas.";
				t2.text="Obtener 1 impulso de la moneda.";
				t3.text="Compartir en Facebook";
			}
			else if (Set == 3) {
				t1.text="Obtener 2000 monedas en una carrera.";
				t2.text="Obtener 5 campos magnéticos en una carrera.";
				t3.text="Use la habilidad de revivir una vez.";
			}
			else if (Set == 4) {
				t1.text="Obtener 3000 monedas en una carrera.";
				t2.text="Recoger 10 campo magnético en una carrera.";
				t3.text="Active el protector 3 veces en una carrera.";
			}
			else if (Set == 5) {
				t1.text="Obtener 5000 monedas en una carrera.";
				t2.text="Active el protector 5 veces en una carrera.";
				t3.text="Obtener impulso de moneda 5 veces en una carrera.";
			}
        }

        if (language.Equals("French"))
        {
            if (Set == 1)
            {
                t1.text = "Obtenez 500 pièces";
                t2.text = "Tâche quotidienne complète";
                t3.text = "Collecte 1 double saut";
            }
            else if (Set == 2)
            {
                t1.text = "Obtenez 1000 pièces.";
                t2.text = "Obtenez 1 levée de monnaie.";
                t3.text = "Partager sur Facebook";
            }
            else if (Set == 3)
            {
                t1.text = "Obtenez 2000 pièces en une seule course.";
                t2.text = "Obtenez 5 champs magnétiques en une seule course.";
                t3.text = "Utilisez une fois de plus la capacité de relancer.";
            }
            else if (Set == 4)
            {
                t1.text = "Obtenez 3000 pièces en une seule course.";
                t2.text = "Collectez 10 champs magnétiques dans une course.";
                t3.text = "Activez le bouclier 3 fois en une seule course.";
            }
            else if (Set == 5)
            {
                t1.text = "Obtenez 5000 pièces en une seule course.";
                t2.text = "Activez le bouclier 5 fois en une seule course.";
                t3.text = "Obtenez une augmentation de monnaie 5 fois en une seule fois.";
            }
        }

        if (language.Equals("Russian"))
        {
            if (Set == 1)
            {
                t1.text = "Получите 500 монет";
                t2.text = "Завершить ежедневную задачу";
                t3.text = "Собрать 1 двойной прыжок";
            }
            else if (Set == 2)
            {
                t1.text = "Получите 1000 монет.";
                t2.text = "Получите 1 монеты.";
                t3.text = "Поделиться через фейсбук";
            }
            else if (Set == 3)
            {
                t1.text = "Получите 2000 монет за один проход.";
                t2.text = "Получите 5 магнитных полей за один проход.";
                t3.text = "Используйте способность возрождения один раз.";
            }
            else if (Set == 4)
            {
                t1.text = "Получите 3000 монет за один проход.";
                t2.text = "Соберите 10 магнитных полей за один проход.";
                t3.text = "Активируйте экран 3 раза за один проход.";
            }
            else if (Set == 5)
            {
                t1.text = "Получите 5000 монет за один проход.";
                t2.text = "Активируйте экран 5 раз за один проход.";
                t3.text = "Получите повышение монеты 5 раз за один проход.";
            }        
        }
        if (language.Equals("Korean"))
        {
            if (Set == 1)
            {
                t1.text = "500 동전 가져 오기";
                t2.text = "일일 작업 완료";
                t3.text = "1 더블 점프를 수집";
            }
            else if (Set == 2)
            {
                t1.text = "1000 동전을 얻으십시오.";
                t2.text = "1 동전 부스트를하십시오.";
                t3.text = "Facebook에서 공유";
            }
            else if (Set == 3)
            {
                t1.text = "한 번에 2000 개의 동전을 얻으십시오.";
                t2.text = "한번에 5 개의 자기장을 얻으십시오.";
                t3.text = "한번 회생 능력을 사용하십시오.";
            }
            else if (Set == 4)
            {
                t1.text = "한 번에 3000 개의 동전을 얻을 수 있습니다.";
                t2.text = "한 번에 10 개의 자기장을 수집하십시오.";
                t3.text = "한번 실드를 3 번 \u200B\u200B활성화하십시오.";
            }
            else if (Set == 5)
            {
                t1.text = "한 번에 5000 개의 동전을 얻을 수 있습니다.";
                t2.text = "한번 실드를 5 번 활성화하십시오.";
                t3.text = "한 번에 5 번 동전 부스트를하십시오.";
            }
        }
    
        if (language.Equals("Portuguese"))
        {
            if (Set == 1)
            {
                t1.text = "Obter 500 moedas";
                t2.text = "Tarefa diária completa";
                t3.text = "Coletar 1 salto duplo";
            }
            else if (Set == 2)
            {
                t1.text = "Obtenha 1000 moedas.";
                t2.text = "Obter 1 impulso de moeda.";
                t3.text = "Compartilhar no Facebook";
            }
            else if (Set == 3)
            {
                t1.text = "Obtenha 2000 moedas em uma corrida.";
                t2.text = "Obter 5 campos magnéticos em uma corrida.";
                t3.text = "Use a capacidade de revivificação uma vez.";
            }
            else if (Set == 4)
            {
                t1.text = "Obter 3000 moedas em uma corrida.";
                t2.text = "Coletar 10 campos magnéticos em uma corrida.";
                t3.text = "Ative o escudo 3 vezes em uma corrida.";
            }
            else if (Set == 5)
            {
                t1.text = "Obtenha 5000 moedas em uma corrida.";
                t2.text = "Ative o escudo 5 vezes em uma corrida.";
                t3.text = "Obter impulso de moeda 5 vezes em uma corrida.";
            }
        }

        if (language.Equals("Finnish"))
        {
            if (Set == 1)
            {
                t1.text = "Hanki 500 kolikkoa";
                t2.text = "Täydellinen päivittäinen tehtävä";
                t3.text = "Kerää 1 kaksinkertainen hyppy";
            }
            else if (Set == 2)
            {
                t1.text = "Hanki 1000 kolikoita.";
                t2.text = "Hanki 1 kolikon lisäys.";
                t3.text = "Jaa Facebookissa";
            }
            else if (Set == 3)
            {
                t1.text = "Hanki 2000 kolikkoa kerralla.";
                t2.text = "Hanki 5 magneettikenttää yhdessä ajossa.";
                t3.text = "Käytä kerransiivistä kykyä.";
            }
            else if (Set == 4)
            {
                t1.text = "Hanki 3000 kolikkoa kerralla.";
                t2.text = "Kerää 10 magneettikenttää kerralla.";
                t3.text = "Aktivoi suojus kolme kertaa kerralla.";
            }
            else if (Set == 5)
            {
                t1.text = "Hanki 5000 kolikkoa kerralla.";
                t2.text = "Aktivoi kilpi 5 kertaa kerralla.";
                t3.text = "Hanki kolikon tehoa 5 kertaa kerralla.";
            }
        }

        if (language.Equals("Greek"))
        {
            if (Set == 1)
            {
                t1.text = "Πάρτε 500 νομίσματα";
                t2.text = "Πλήρης καθημερινή εργασία";
                t3.text = "Συγκεντρώστε 1 διπλό άλμα";
            }
            else if (Set == 2)
            {
                t1.text = "Πάρτε 1000 νομίσματα.";
                t2.text = "Πάρτε 1 κέρμα κέρμα.";
                t3.text = "Μοιραστείτε το στο Facebook";
            }
            else if (Set == 3)
            {
                t1.text = "Αποκτήστε 2000 νομίσματα σε μία διαδρομή.";
                t2.text = "Αποκτήστε 5 μαγνητικά πεδία σε μία διαδρομή.";
                t3.text = "Χρησιμοποιήστε τη δυνατότητα αναβίωσης μία φορά.";
            }
            else if (Set == 4)
            {
                t1.text = "Πάρτε 3000 νομίσματα σε ένα τρέξιμο.";
                t2.text = "Συλλέξτε 10 μαγνητικά πεδία σε μία διαδρομή.";
                t3.text = "Ενεργοποιήστε την ασπίδα 3 φορές σε μία διαδρομή.";
            }
            else if (Set == 5)
            {
                t1.text = "Πάρτε 5000 νομίσματα σε ένα τρέξιμο.";
                t2.text = "Ενεργοποιήστε την ασπίδα 5 φορές σε μία διαδρομή.";
                t3.text = "Πάρτε κέρμα κέρμα 5 φορές σε ένα τρέξιμο.";
            }
        }

        if (language.Equals("German"))
        {
            if (Set == 1)
            {
                t1.text = "Holen Sie sich 500 Münzen";
                t2.text = "Vollständige tägliche Aufgabe";
                t3.text = "Sammle 1 Doppelsprung";
            }
            else if (Set == 2)
            {
                t1.text = "Holen Sie sich 1000 Münzen.";
                t2.text = "Holen Sie sich 1 Münzenschub.";
                t3.text = "Auf Facebook teilen";
            }
            else if (Set == 3)
            {
                t1.text = "Holen Sie sich 2000 Münzen in einem Lauf.";
                t2.text = "Erreiche 5 Magnetfelder in einem Lauf.";
                t3.text = "Verwenden Sie die Wiederbelebungsfähigkeit einmal.";
            }
            else if (Set == 4)
            {
                t1.text = "Holen Sie sich 3000 Münzen in einem Lauf.";
                t2.text = "Sammle 10 Magnetfeld in einem Durchlauf.";
                t3.text = "Schild dreimal in einem Durchlauf aktivieren";
            }
            else if (Set == 5)
            {
                t1.text = "Holen Sie sich 5000 Münzen in einem Lauf.";
                t2.text = "Schild 5 Mal in einem Durchlauf aktivieren.";
                t3.text = "Holen Sie sich Münzenschub 5 Mal in einem Lauf.";
            }
        }

        // Only the enum name "Chinese" reaches this block; the other Chinese enum members fall
        // through with the texts unchanged.
        if (language.Equals("Chinese"))
        {
            if (Set == 1)
            {
                t1.text = "获得500枚硬币";
                t2.text = "完成每日任务";
                t3.text = "收集1双跳";
            }
            else if (Set == 2)
            {
                t1.text = "获得1000个硬币";
                t2.text = "获得1个硬币提升.";
                t3.text = "在脸书上分享";
            }
            else if (Set == 3)
            {
                t1.text = "一次获得2000个硬币.";
                t2.text = "一次获得5个磁场.";
                t3.text = "使用复兴能力一次.";
            }
            else if (Set == 4)
            {
                t1.text = "一次获得3000个硬币.";
                t2.text = "一次收集10个磁场.";
                t3.text = "一次激活屏蔽3次";
            }
            else if (Set == 5)
            {
                t1.text = "一次获得5000个硬币.";
                t2.text = "一次启动屏蔽5次.";
                t3.text = "一次获得硬币提升5次.";
            }
        }
        if (language.Equals("Japanese"))
        {
            if (Set == 1)
            {
                t1.text = "500コインを得る";
                t2.text = "完全な日々の仕事";
                t3.text = "1ダブルジャンプを収集する";
            }
            else if (Set == 2)
            {
                t1.text = "1000コインを得る";
                t2.text = "1コインブーストを得る.";
                t3.text = "Facebookでシェア";
            }
            else if (Set == 3)
            {
                t1.text = "2000回のコインを1回で得ることができます.";
                t2.text = "1回の実行で5つの磁場を得る.";
                t3.text = "一度能力を回復する.";
            }
            else if (Set == 4)
            {
                t1.text = "1回の実行で3000のコインを得る.";
                t2.text = "1回の実行で10磁場を収集します.";
                t3.text = "1回の実行でシールドを3回アクティブにします";
            }
            else if (Set == 5)
            {
                t1.text = "1回の実行で5000コインを得る.";
                t2.text = "シールドを1回で5回アクティブにします.";
                t3.text = "コインブーストを1回で5回受ける.";
            }
        }
        if (language.Equals("Italian"))
        {
            if (Set == 1)
            {
                t1.text = "Ottieni 500 monete";
                t2.text = "Completa l'attività quotidiana";
                t3.text = "Raccogli 1 salto doppio";
            }
            else if (Set == 2)
            {
                t1.text = "Ottieni 1000 monete.";
                t2.text = "Ottieni una spinta moneta.";
                t3.text = "Condividi su Facebook";
            }
            else if (Set == 3)
            {
                t1.text = "Ottieni 2000 monete in una sola prova.";
                t2.text = "Ottieni 5 campi magnetici in una sola prova.";
                t3.text = "Utilizza una volta la capacità di risveglio.";
            }
            else if (Set == 4)
            {
                t1.text = "Ottieni 3000 monete in una sola prova.";
                t2.text = "Raccogli 10 campo magnetico in una sola volta.";
                t3.text = "Attivare lo schermo 3 volte in una sola volta.";
            }
            else if (Set == 5)
            {
                t1.text = "Prendi 5000 monete in una sola prova.";
                t2.text = "Attivare lo schermo 5 volte in una sola volta.";
                t3.text = "Ottieni la spinta 5 volte in una sola volta.";
            }
        }
        if (language.Equals("Hungarian"))
        {
            if (Set == 1)
            {
                t1.text = "Kapjon 500 érmét";
                t2.text = "Teljes napi feladat";
                t3.text = "Gyűjts össze 1 dupla ugrást";
            }
            else if (Set == 2)
            {
                t1.text = "Szerezzen 1000 érmét.";
                t2.text = "Szerezd meg az 1 érme lendületet.";
                t3.text = "Megosztani Facebookon";
            }
            else if (Set == 3)
            {
                t1.text = "Szerezzen 2000 érmét egy időben.";
                t2.text = "Kapjon 5 mágneses mezőt egy futam alatt.";
                t3.text = "Használd újra az ébredési képességet";
            }
            else if (Set == 4)
            {
                t1.text = "Szerezzen 3000 érmét egy futam alatt.";
                t2.text = "Gyűjts össze 10 mágneses mezőt egy futam alatt.";
                t3.text = "Kapcsolja be az árnyékolást háromszor egy futam alatt.";
            }
            else if (Set == 5)
            {
                t1.text = "Kapjon 5000 érmét egy futam alatt.";
                t2.text = "Kapcsolja be az árnyékolást ötször egy futam alatt.";
                t3.text = "Szerezzen érmét 5 alkalommal egy időben.";
            }
        }
        if (language.Equals("Bulgarian"))
        {
            if (Set == 1)
            {
                t1.text = "Получете 500 монети";
                t2.text = "Пълна дневна задачаs";
                t3.text = "Съберете 1 двоен скок";
            }
            else if (Set == 2)
            {
                t1.text = "Вземи 1000 монети.";
                t2.text = "Вземи 1 монета.";
                t3.text = "Споделям във Фейсбук";
            }
            else if (Set == 3)
            {
                t1.text = "Вземете 2 000 монети наведнъж.";
                t2.text = "Получете 5 магнитни полета наведнъж.";
                t3.text = "Използвайте способността за съживяване веднъж.";
            }
            else if (Set == 4)
            {
                t1.text = "Вземи 3000 монети наведнъж.";
                t2.text = "Съберете 10 магнитно поле в един ход.";
                t3.text = "Активирайте екрана три пъти в един ход.";
            }
            else if (Set == 5)
            {
                t1.text = "Вземете 5000 монети в един ход.";
                t2.text = "Активирайте щита 5 пъти в един ход.";
                t3.text = "Вземете монета 5 пъти в едно движение.";
            }
        }
        if (language.Equals("Norwegian"))
        {
            if (Set == 1)
            {
                t1.text = "Få 500 mynter";
                t2.text = "Fullfør Daglig oppgave";
                t3.text = "Samle 1 dobbelt hopp";
            }
            else if (Set == 2)
            {
                t1.text = "Få 1000 mynter.";
                t2.text = "Få 1 myntforhøyelse.";
                t3.text = "Del på Facebook";
            }
            else if (Set == 3)
            {
                t1.text = "Få 2000 mynter i ett løp.";
                t2.text = "Få 5 magnetfelter i ett løp.";
                t3.text = "Bruk gjenopplivingsevne en gang.";
            }
            else if (Set == 4)
            {
                t1.text = "Få 3000 mynter i ett løp.";
                t2.text = "Samle 10 magnetfelt i ett løp.";
                t3.text = "Aktiver skjold 3 ganger i ett løp.";
            }
            else if (Set == 5)
            {
                t1.text = "Få 5000 mynter i ett løp.";
                t2.text = "Aktiver skjold 5 ganger i ett løp.";
                t3.text = "Få mynten øke 5 ganger i ett løp";
            }
        }
        if (language.Equals("Danish"))
        {
            if (Set == 1)
            {
                t1.text = "Få 500 mønter";
                t2.text = "Komplet daglig opgave";
                t3.text = "Saml 1 dobbelt hop";
            }
            else if (Set == 2)
            {
                t1.text = "Få 1000 mønter.";
                t2.text = "Få 1 mønt boost.";
                t3.text = "Del på facebook";
            }
            else if (Set == 3)
            {
                t1.text = "Få 2000 mønter i et løb.";
                t2.text = "Få 5 magnetfelter i ét løb.";
                t3.text = "Brug genoplivningsevne en gang.";
            }
            else if (Set == 4)
            {
                t1.text = "Få 3000 mønter i et løb.";
                t2.text = "Indsaml 10 magnetfelt i et løb.";
                t3.text = "Aktivér skjold 3 gange i et løb.";
            }
            else if (Set == 5)
            {
                t1.text = "Få 5000 mønter i et løb.";
                t2.text = "Aktivér skjold 5 gange i et løb.";
                t3.text = "Få mønt boost 5 gange i et løb";
            }
        }

        if (language.Equals("Dutch"))
        {
            if (Set == 1)
            {
                t1.text = "Krijg 500 munten";
                t2.text = "Voltooi de dagelijkse taak";
                t3.text = "Verzamel 1 dubbele sprong\n";
            }
            else if (Set == 2)
            {
                t1.text = "Krijg 1000 munten.";
                t2.text = "Krijg 1 muntverhoging.";
                t3.text = "Delen op Facebook";
            }
            else if (Set == 3)
            {
                t1.text = "Krijg 2000 munten in één ronde.";
                t2.text = "Krijg 5 magnetische velden in één run.";
                t3.text = "Gebruik herleefbaarheid een keer.";
            }
            else if (Set == 4)
            {
                t1.text = "Krijg 3000 munten in één ronde.";
                t2.text = "Verzamel 10 magnetisch veld in één run.";
                t3.text = "Activeer schild 3 keer in één ronde.";
            }
            else if (Set == 5)
            {
                t1.text = "Krijg 5000 munten in één ronde.";
                t2.text = "Activeer schild 5 keer in één run.";
                t3.text = "Krijg muntenverhoging 5 keer in één ronde.";
            }
        }
      
        // The final language block; a language that matches none of the blocks above keeps
        // whatever text t1 to t3 already held.
        if (language.Equals("Georgian"))
        {
            if (Set == 1)
            {
                t1.text = "მიიღეთ 500 მონეტა";
                t2.text = "სრული ყოველდღიური ამოცანა";
                t3.text = "შეაგროვეთ 1 ორმაგი ნახტომი";
            }
            else if (Set == 2)
            {
                t1.text = "მიიღეთ 1000 მონეტა.";
                t2.text = "მიიღეთ 1 მონეტა გაზრდა.";
                t3.text = "გააზიარე ფეისბუქზე";
            }
            else if (Set == 3)
            {
                t1.text = "მიიღეთ 2000 მონეტა ერთ  პერსპექტივაში.";
                t2.text = "მიიღეთ 5 მაგნიტური ველი ერთი პერსპექტივით.";
                t3.text = "გამოიყენეთ აღორძინების უნარი ერთხელ.";
            }
            else if (Set == 4)
            {
                t1.text = "მიიღეთ 3000 მონეტა ერთ პერსპექტივაში.";
                t2.text = "შეაგროვეთ 10 მაგნიტური ველი ერთი პერსპექტივით.";
                t3.text = "ფარი ერთ ჯერზე 3 ჯერ გააქტიურეთ.";
            }
            else if (Set == 5)
            {
                t1.text = "მიიღეთ 5000 მონეტა ერთი პერსპექტივაში.";
                t2.text = "ფარის გააქტიურება 5 ჯერ ერთჯერადად.";
                t3.text = "მიიღეთ მონეტა 5 ჯერ ერთი პერსპექტივაში.";
            }
        }
    }

	/// <summary>
	/// Activates one hurdle chosen at random from the given array and records it as the current
	/// track hurdle. Hurdles that are already active are not turned off here.
	/// </summary>
	void ActivateSelectedHurdle(GameObject[] SelectedHurdleArray)
	{
		// With int arguments, Random.Range excludes the upper bound, so the index is 0 to 3. The
		// array therefore needs at least four elements, and entries past the fourth are never
		// chosen.
		int hurdleIndex = Random.Range(0, 4);
		
		SelectedHurdleArray[hurdleIndex].SetActive(true);
		// The same chosen object is stored in both StaticClass.currentActiveHurdleTrack1 and
		// StaticClass.ActiveTrack, so code reading either field sees this hurdle.
		StaticClass.currentActiveHurdleTrack1 = SelectedHurdleArray[hurdleIndex];
		StaticClass.ActiveTrack = SelectedHurdleArray[hurdleIndex];
	}

	/// <summary>
	/// Puts the UI into a baseline state: the first canvas and main camera on, the second canvas
	/// and Camera2 off, and every listed panel, button, selector, image and gift text hidden. It
	/// turns nothing else on, so a caller must then activate the screen it wants.
	/// </summary>
	public void OffUI()
	{

		// The first canvas pairs with the main camera and both come on, while the second canvas
		// pairs with Camera2 and both go off.
		FirstCanvas.SetActive(true);
		
		MainCamera.SetActive(true);
		
		SecondCanvas.SetActive(false);
		
		Camera2.SetActive(false);

		//***IMAGE COMPONENT**//
		
		splashScreen.SetActive(false);
		// Panels are hidden by deactivating their GameObjects, which also hides all of their
		// children.
		MainMenu.SetActive(false);
		
		tap_to_play_panel.SetActive(false);
		
		exitScreen.SetActive(false);
		
		CharacterSelectionMenu.SetActive(false);
		
        setting_panel.SetActive(false);
		
		// Both the on and the off setting buttons are hidden, so neither state shows until a
		// caller picks one.
		setting_on_btn.SetActive(false);
		setting_off_btn.SetActive(false);
		
		Terms_Panel.SetActive(false);
		
		ShopPanel.SetActive(false);
		
		Kids_Panel.SetActive(false);
		
		prize_panel.SetActive(false);
		
		reward_panel.SetActive(false);
		
		mission_panel.SetActive(false);
		free_coins_pop_up.SetActive(false);
		
		characterBackbtn.SetActive(false);
		shopback_btn.SetActive(false);
		
		rewardback_btn.SetActive(false);
		
		missionback_btn.SetActive(false);
		shopfreebtn_crossbtn.SetActive(false);
		purchasefreebtn_crossbtn.SetActive(false);
		
		particle.SetActive(false);
		
		tapToContinue_panel.SetActive(false);
		
		Shield_Screen.SetActive(false);
		
		// The four selectors, name boxes and select buttons are all hidden, so no character
		// appears chosen after this reset.
		selector1.SetActive(false);
		selector2.SetActive(false);
		selector3.SetActive(false);
		selector4.SetActive(false);
		
		Tom_name_box.SetActive(false);
		Ben_name_box.SetActive(false);
		Peter_name_box.SetActive(false);
		Jack_name_box.SetActive(false);
		
		tom_unlock_btn.SetActive(false);
		peter_unlock_btn.SetActive(false);
		jack_unlock_btn.SetActive(false);
		
		Select_btn_cat.SetActive(false);
		select_btn_dog.SetActive(false);
		select_btn_owl.SetActive(false);
		select_btn_turtle.SetActive(false);
		
		purchase_coins.SetActive(false);
		
		PetUnlockScreen.SetActive(false);
		
		feather_image.SetActive(false);
		fish_image.SetActive(false);
		
		//****TEXT COMPONENTS******//
		
		Coins_Gift_txt.enabled = false;
		
		// The text components are turned off through enabled rather than SetActive, so only the
		// text stops drawing while its GameObject and any other components on it stay active.
		feather_count_txt.enabled = false;
		
		feather_gift_txt_1.enabled = false;
		
		feather_gift_txt_2.enabled = false;
		
		Fish_gift_txt_1.enabled = false;
		
		Fish_gift_txt_2.enabled = false;
		
		Fish_count_txt.enabled = false;
		
		Gem_gift_txt.enabled = false;
		Shield_gift_txt.enabled = false;
	}

}
