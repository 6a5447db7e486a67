/*
 * Reads saved progress for the fifth mission set into three progress bars. It fills three mission
 * labels with text in the device's language, and turns the Escape key into a pause. MissionSet5
 * compares run counters held in StaticClass against the goals 5000, 5 and 5, and for each task
 * shows either a percent label or a tick. Completions are stored in PlayerPrefs as the strings
 * "true" and "false", and once all three saved flags read "true" it writes 6 to the ActiveMission
 * key. textLocalizer does not touch that state and only writes to the three labels passed to it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Index 0, 1 and 2 of Task, taskPercent and tick all refer to the same task, so the three
	/// arrays need at least three elements in matching order. The flags are read once near the top,
	/// so a completion written during this call only shows the next time the method runs.
	/// </summary>
	void MissionSet5()
	{
		// These maximums match the targets used below. The literals 5000 and 5 appear again in the
		// percent math and in the completed values, so changing a goal means editing every one of
		// them.
		Task[0].maxValue = 5000;
		Task[1].maxValue = 5;
		Task[2].maxValue = 5;

		// A missing key defaults to "false", so a fresh install shows every task as open; only the
		// exact string "true" counts as done.
		string mission1 = PlayerPrefs.GetString ("Mission5Task1", "false");
		string mission2 = PlayerPrefs.GetString ("Mission5Task2", "false");
		string mission3 = PlayerPrefs.GetString ("Mission5Task3", "false");

		// Completed: the bar is pinned full and the tick replaces the percent label.
		if (mission1.Equals ("true")) 
		{
			Task [0].value = 5000;
			taskPercent [0].gameObject.SetActive (false);
			tick [0].gameObject.SetActive (true);
		} 
		else 
		{
			// Reaching the goal only saves the flag. This call still falls through and draws the
			// bar and percent, and the tick appears on a later call, once the flag is read back as
			// "true".
			if (StaticClass.coinsCollected >= 5000) 
			{
				PlayerPrefs.SetString ("Mission5Task1", "true");
			}
			
			// The bar shows the raw coin count, so with the maxValue of 5000 set above it fills
			// completely right at the goal.
			Task [0].value = StaticClass.coinsCollected;
			// Multiplying before dividing keeps a partial count from collapsing to zero. For
			// example, 2500 coins gives 2500 * 100 / 5000 = 50, and the label reads "50%".
			float percent = (StaticClass.coinsCollected * 100) / 5000;
			taskPercent [0].text = percent + "%";
			taskPercent [0].gameObject.SetActive (true);
			tick [0].gameObject.SetActive (false);
		}
		// Shield task: once it is done, the run counter is set back to 0 while the bar stays full
		// at 5.
		if (mission2.Equals ("true")) {
			Task [1].value = 5;
			StaticClass.ShieldCountForMission = 0;
			taskPercent [1].gameObject.SetActive (false);
			tick [1].gameObject.SetActive (true);
		} 
		else 
		{
			Task [1].value = StaticClass.ShieldCountForMission;
			// Each activation is worth 20 points. For example, 3 activations give 3 * 100 / 5 =
			// 60, so the label reads "60%".
			int percent = (StaticClass.ShieldCountForMission * 100) / 5;
			taskPercent [1].text = percent + "%";
			taskPercent [1].gameObject.SetActive (true);
			tick [1].gameObject.SetActive (false);
		}
		// The coin boost task follows the same pattern as the shield task, including the counter
		// reset when it is already done.
		if (mission3.Equals ("true")) {
			Task [2].value = 5;
			StaticClass.coinBoostCount = 0;
			taskPercent [2].gameObject.SetActive (false);
			tick [2].gameObject.SetActive (true);
		} else {
			Task [2].value = StaticClass.coinBoostCount;
			// Four boosts give 4 * 100 / 5 = 80, shown as "80%"; five or more reach at least 100.
			int percent = (StaticClass.coinBoostCount * 100) / 5;
			taskPercent [2].text = percent + "%";
			taskPercent [2].gameObject.SetActive (true);
			tick [2].gameObject.SetActive (false);
		}
		// Uses the strings read at the top of the method. The set only moves on during a call in
		// which all three flags were already saved, so a first-task completion saved in this same
		// call counts from the next call on.
		if (mission1.Equals ("true") && mission2.Equals ("true") && mission3.Equals ("true")) {
			// Only the saved value changes here; nothing in this method redraws the tasks for the
			// new set.
			PlayerPrefs.SetInt ("ActiveMission", 6);
		}
	}


	/// <summary>
	/// Fills three labels with the task descriptions of mission set Set (1 to 5) in the device's
	/// system language. The language is matched by the member name of Unity's SystemLanguage enum,
	/// such as "English" or "German". Each language block is a separate if, but only one name can
	/// match. An unlisted language, or a Set outside 1 to 5, leaves the labels untouched, so
	/// whatever text they already held stays visible.
	/// </summary>
	public void textLocalizer(ref Text t1 , ref Text t2, ref Text t3 , int Set)
	{
		// ToString yields the enum member name, and the blocks below compare it by exact,
		// case-sensitive match.
		string str = Application.systemLanguage.ToString();
		// These English goals for set 5 (5000 coins, 5 shield activations, 5 coin boosts) are the
		// same targets MissionSet5 checks.
		if (str.Equals("English"))
		{
			// In every language, t1, t2 and t3 receive the first, second and third task of the
			// chosen set, in that order.
			if (Set == 1)
			{
				t1.text = "Get 500 coins";
				t2.text = "Complete Daily task";
				t3.text = "Collect 1 Double Jump";

			}else if (Set == 2)
			{
				t1.text = "Get 1000 coins.";
				t2.text = "Get 1 coin boost.";
				t3.text = "Share on Facebook";
			}
			else if (Set == 3)
			{
				// From set 3 on, each goal is limited to a single run; sets 1 and 2 carry no such
				// limit.
				t1.text = "Get 2000 coins in one run.";
				t2.text = "Get 5 magnetic fields in one run.";
				t3.text = "Use   revive ability once.";
			}
			else if (Set == 4)
			{
				t1.text = "Get 3000 coins in one run.";
				t2.text = "Collect 10 magnetic   field in one run.";
				t3.text = "Activate shield 3 times in one run.";
			}
			else if (Set == 5)
			{
				t1.text = "Get 5000 coins in one run.";
				t2.text = "Activate shield 5 times in one run.";
				t3.text = "Get coin boost 5 times in one run.";
			}
		}
		// Spanish uses the same five sets in the same order as the English block, and every later
		// language block follows that layout too.
		if (str.Equals("Spanish"))
		{
			if (Set == 1)
			{
				t1.text = "Obtener 500 monedas";
				t2.text = "Tarea diaria completa";
				t3.text = "Recoge 1 salto doble";

			}else if (Set == 2)
			{
				t1.text = "Obtenga 1000 monedas.";
				t2.text = "Obtener 1 impulso de la moneda.";
				t3.text = "Compartir en Facebook";
			}
			else if (Set == 3)
			{
				t1.text = "Obtener 2000 monedas en una carrera.";
				t2.text = "Obtener 5 campos magnéticos en una carrera.";
				t3.text = "Use la habilidad de revivir una vez.";
			}
			else if (Set == 4)
			{
				t1.text = "Obtener 3000 monedas en una carrera.";
				t2.text = "Recoger 10 campo magnético en una carrera.";
				t3.text = "Active el protector 3 veces en una carrera.";
			}
			else if (Set == 5)
			{
				t1.text = "Obtener 5000 monedas en una carrera.";
				t2.text = "Active el protector 5 veces en una carrera.";
				t3.text = "Obtener impulso de moneda 5 veces en una carrera.";
			}
		}
		// Adding a language means adding another block like this one, keyed by its SystemLanguage
		// name. It needs all five sets, or the missing ones keep their old text.
		if (str.Equals("French"))
		{
			if (Set == 1)
			{
				t1.text = "Obtenez 500 pièces";
				t2.text = "Tâche quotidienne complète";
				t3.text = "Collecte 1 double saut";

			}else if (Set == 2)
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
		// Russian: the comparison uses the English enum name, not the language's own name for
		// itself.
		if (str.Equals("Russian"))
		{
			if (Set == 1)
			{
				t1.text = "Получите 500 монет";
				t2.text = "Завершить ежедневную задачу";
				t3.text = "Собрать 1 двойной прыжок";

			}else if (Set == 2)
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
		if (str.Equals("Korean"))
		{
			if (Set == 1)
			{
				t1.text = "500 동전 가져 오기";
				t2.text = "일일 작업 완료";
				t3.text = "1 더블 점프를 수집";

			}else if (Set == 2)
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
		if (str.Equals("Portuguese"))
		{
			if (Set == 1)
			{
				t1.text = "Obter 500 moedas";
				t2.text = "Tarefa diária completa";
				t3.text = "Coletar 1 salto duplo";

			}else if (Set == 2)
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
		if (str.Equals("Finnish"))
		{
			if (Set == 1)
			{
				t1.text = "Hanki 500 kolikkoa";
				t2.text = "Täydellinen päivittäinen tehtävä";
				t3.text = "Kerää 1 kaksinkertainen hyppy";

			}else if (Set == 2)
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
		if (str.Equals("Greek"))
		{
			if (Set == 1)
			{
				t1.text = "Πάρτε 500 νομίσματα";
				t2.text = "Πλήρης καθημερινή εργασία";
				t3.text = "Συγκεντρώστε 1 διπλό άλμα";

			}else if (Set == 2)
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
		if (str.Equals("German"))
		{
			if (Set == 1)
			{
				t1.text = "Holen Sie sich 500 Münzen";
				t2.text = "Vollständige tägliche Aufgabe";
				t3.text = "Sammle 1 Doppelsprung";

			}else if (Set == 2)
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
		// Chinese is matched under the plain enum name "Chinese" only.
		if (str.Equals("Chinese"))
		{
			if (Set == 1)
			{
				t1.text = "获得500枚硬币";
				t2.text = "完成每日任务";
				t3.text = "收集1双跳";

			}else if (Set == 2)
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
		// Japanese texts fill the same three labels; any length differences between languages are
		// left to the labels' own layout.
		if (str.Equals("Japanese"))
		{
			if (Set == 1)
			{
				t1.text = "500コインを得る";
				t2.text = "完全な日々の仕事";
				t3.text = "1ダブルジャンプを収集する";

			}else if (Set == 2)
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
		if (str.Equals("Italian"))
		{
			if (Set == 1)
			{
				t1.text = "Ottieni 500 monete";
				t2.text = "Completa l'attività quotidiana";
				t3.text = "Raccogli 1 salto doppio";

			}else if (Set == 2)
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
		if (str.Equals("Hungarian"))
		{
			if (Set == 1)
			{
				t1.text = "Kapjon 500 érmét";
				t2.text = "Teljes napi feladat";
				t3.text = "Gyűjts össze 1 dupla ugrást";

			}else if (Set == 2)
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
		if (str.Equals("Bulgarian"))
		{
			if (Set == 1)
			{
				t1.text = "Получете 500 монети";
				t2.text = "Пълна дневна задачаs";
				t3.text = "Съберете 1 двоен скок";

			}else if (Set == 2)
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
		if (str.Equals("Norwegian"))
		{
			if (Set == 1)
			{
				t1.text = "Få 500 mynter";
				t2.text = "Fullfør Daglig oppgave";
				t3.text = "Samle 1 dobbelt hopp";

			}else if (Set == 2)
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
		if (str.Equals("Danish"))
		{
			if (Set == 1)
			{
				t1.text = "Få 500 mønter";
				t2.text = "Komplet daglig opgave";
				t3.text = "Saml 1 dobbelt hop";

			}else if (Set == 2)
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
		if (str.Equals("Dutch"))
		{
			if (Set == 1)
			{
				t1.text = "Krijg 500 munten";
				t2.text = "Voltooi de dagelijkse taak";
				t3.text = "Verzamel 1 dubbele sprong\n";

			}else if (Set == 2)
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
		// Georgian is the last check, and the method ends after it with no fallback branch.
		if (str.Equals("Georgian"))
		{
			if (Set == 1)
			{
				t1.text = "მიიღეთ 500 მონეტა";
				t2.text = "სრული ყოველდღიური ამოცანა";
				t3.text = "შეაგროვეთ 1 ორმაგი ნახტომი";

			}else if (Set == 2)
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
	/// GetKeyDown is true only during the frame the key goes down, so this reacts only when it is
	/// called once per frame. On Android, Unity reports the system back button as Escape.
	/// </summary>
	private void BackButtonHandler()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			PauseGame();	
		}
	}

}
