/*
 * Localizes the game's menus at run time: Set_Local_Language reads the device's system language
 * once, walks a single if/else-if chain keyed on its name, and in the branch that matches writes a
 * fixed string into the text of each UI label field that UIHandler holds. No lookup table or
 * resource file is involved; every string is a literal inside its language's branch, so the
 * branches are independent copies of largely the same list of assignments. Only the Arabic branch
 * routes its strings through ArabicFixer.Fix before assigning them. The method keeps no state of
 * its own, so the label text is the only thing it changes, and the last call wins.
 */
using UnityEngine;
using UnityEngine.UI;


using ArabicSupport;

public partial class UIHandler : MonoBehaviour {

    


    /// <summary>
    /// Takes no parameters and returns nothing, so its whole effect is on label text. It can run at
    /// start-up or again later; a second call on the same device rewrites the same strings. Every
    /// label field it touches must already refer to a live text component. An assignment through a
    /// missing reference throws, and since the assignments run in sequence with no try/catch, the
    /// labels after the failing line keep what they showed before.
    /// </summary>
    public void Set_Local_Language()
    {

        // `Application.systemLanguage` is Unity's `SystemLanguage` enum, and `ToString()` gives
        // the member name, such as "Spanish". Each branch below compares that name exactly and
        // case-sensitively, but for Chinese, whose branch also takes the enum's simplified and
        // traditional variants. Any other member reaches no branch, and the labels keep the text
        // they already have.
        string lang = Application.systemLanguage.ToString();

        // A device set to Spanish yields "Spanish", so this first test passes and the rest of the
        // chain is skipped. Because the tests form one else-if chain, at most one branch runs per
        // call. No name can match two of the tests, so the order of the branches never changes
        // which one that is.
        if(lang.Equals("Spanish"))
        {


            // The settings panel strings come first: its title, the on and off button captions,
            // and the log-in, email and privacy captions. Each is a bare literal, so a change to
            // the Spanish wording is made here and nowhere else, and the other language branches
            // are unaffected.
            setting_title_txt.text = "Ajustes";
            sett_On_btn_txt.text = "EN";
            sett_Off_btn_txt.text = "APAGADO";
            Log_in_txt.text = "INICIAR SESIÓN";
            Email_txt.text = "CORREO ELECTRÓNICO";
            privacy_btn_txt.text = "Política de privacidad";



            // Coin shop captions. The quantities inside Gems_Text and Coins_Text are part of the
            // literal text, not formatted from any variable. If the pack contents change, these
            // strings must be edited by hand in each language branch.
            getCoin_title_txt.text = "CONSEGUIR MONEDAS";
            Pink_box_heading_Text.text = "CONSEGUIR MONEDAS";
            Pink_box_heading_Text_2.text = "INCLUYE";
            Gems_Text.text = "100 GEMAS";
            Coins_Text.text = "100,000 MONEDAS";
            innerbox1Text.text = "Monedas pequeñas";
            innerbox2Text.text = "Montón de monedas";
            // The third coin box splits its caption over Innerbox3_Text_a and innerbox3_Text_b,
            // and the fifth does the same with innerbox5_Text_a and innerbox5_Text_b. Each half is
            // its own label, so a translation is divided by hand here instead of being wrapped by
            // the text component.
            Innerbox3_Text_a.text = "Un montón de";
            innerbox3_Text_b.text = "Monedas";
            innerbox4_Text_a.text = "Cargas de monedas";
            innerbox5_Text_a.text = "Mega tonelada de monedas";
            innerbox5_Text_b.text = "Monedas";
            innerbox6_Text.text = "Toneladas de monedas";



            Gem_title_Text.text = "CONSEGUIR GEMAS";
            // This branch writes the gem amounts 80, 350 and 3000 straight into the gem box
            // captions. Like the coin figures, they are plain text and change only when edited
            // here.
            gem_innerbox_1_text.text = "Pequeñas gemas 80";
            gem_innerbox_2_text.text = "Montón de gemas 350";
            gem_innerbox_3_text_a.text = "Un montón de";
            gem_innerbox_3_text_b.text = "Gemas";
            gem_innerbox_4_text.text = "Toneladas de gemas 3000";




            free_coin_text.text = "Gratuit";

            // The four character titles get Latin capitals in this branch. They are still
            // assigned, so whatever the labels held before the call is replaced by this branch's
            // value.
            tom_title_txt.text = "TOM";
            ben_title_txt.text = "BEN";
            peter_title_txt.text = "PETER";
            jack_title_txt.text = "JACK";


            // peter_ho_ho_txt and peter_ho_ho_txt_2 are separate labels that receive identical
            // text; setting one does not set the other.
            slow_steady_txt.text = "Lento y constante gana la carrera!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            // Ben's speech is one sentence cut into three labels and filled in reading order.
            // Nothing here measures or reflows the text, so a longer or shorter translation has to
            // be re-cut across ben_txt, ben_txt2 and ben_txt3 by hand.
            ben_txt.text = "Me encantan los huesos, ayúdame";
            ben_txt2.text = "Gana monedas para poder obtener";
            ben_txt3.text = "Huesos jugosos para la cena";


            // Tom's offer runs across four labels, and tom_txt4 holds only the closing word. The
            // break points are part of the strings themselves, so they fall in different places
            // from language to language.
            tom_txt.text = "Puedo ayudarle a conseguir monedas,";
            tom_txt2.text = "Si prometes frotarme";
            tom_txt3.text = "Vientre después de que estamos";
            tom_txt4.text = "hecho.";



            // The boosters heading is one label. Each booster panel after it pairs a title with
            // one or two description lines and a buy caption.
            booster_txt.text = "Reforzadores";


            // Gift box panel: its title, the call to open a gift, the prize list button and the
            // buy caption. This branch uses the same lowercase buy word for each buy button, but
            // each button is still set on its own line.
            Gift_title_txt.text = "Caja de regalo";
            open_gift_text.text = "Abre un Regalo Ahora!";
            prize_list_btn_txt.text = "Lista de premios";
            buy_gift_btn_txt.text = "comprar";



            shield_title_text.text = "Proteger";
            // get_shield_text and invulerable_text carry one sentence between them: the first
            // label ends mid-phrase and the second supplies the final word.
            get_shield_text.text = "Consigue escudo y conviertete";
            invulerable_text.text = "invulnerable";
            buy_shield_btn_txt.text = "comprar";


            Magnet_title.text = "Imán";
            // The magnet description is split the same way: upgrade_to_attract_txt carries the
            // lead-in and magnet_longer_txt the short ending.
            upgrade_to_attract_txt.text =  "Actualizar Para atraer monedas para";
            magnet_longer_txt.text = "más!";
            buy_magnet_btn_txt.text = "comprar";




            double_jump_title.text = "DOBLE SALTO";
            // The double jump description is one sentence over two labels, so a change to either
            // line usually means rechecking how the pair reads together.
            double_jump_description_1.text =  "Actualizar salto doble evitar";
            double_jump_description_2.text = "Obstáculos más largo!";
            buy_jump_btn_txt.text =  "comprar";


            // The score and coin boost panels follow the same pattern as the double jump panel: a
            // title, a two-line description and a buy caption.
            score_boost_title.text = "Puntuación";
            score_boost_description_1.text = "Actualizar a doble puntuación";
            score_boost_description_2.text = "más!";
            buy_score_btn_txt.text = "comprar";


            coin_boost_title.text = "Monedas aumentar";
            buy_coin_btn_txt.text = "comprar";
            coin_boost_description_1.text = "Actualizar a doble moneda";
            coin_boost_description_2.text = "más!";



            // Kids mode tile on the main menu: a title, two short description lines and the
            // caption of the info button.
            kids_mode_title_text.text = "Modo Niños";
            kids_mode_description1_text.text = "DISEÑADO PARA";
            kids_mode_description2_text.text = "Juegos seguros";
            kids_info_btn_text.text = "Información";


            kids_mode_panel_heading_text.text = "Modo Niños";
            // Kids mode panel bullet list. The leading hyphen and space are literal characters in
            // each string, not list formatting. Items three and four are each split across a _text
            // and a _text_b label; in this branch the first half carries the trailing space.
            kids_mode_panel_descr_1_text.text = "- Eliminar completamente los anuncios.";
            kids_mode_panel_descr_2_text.text = "- Activar funciones de seguridad.";
            kids_mode_panel_descr_3_text.text = "- Desbloquea la capacidad de comprar ";
            kids_mode_panel_descr_3_text_b.text = "personajes con monedas";
            kids_mode_panel_descr_4_text.text = "- Elimina gemas y las convierte ";
            kids_mode_panel_descr_4_text_b.text = "en 1000 monedas por joya.";
            // The coin figure is a literal, so its thousands separator is whatever the string
            // contains, not a number formatted for the device's culture.
            kids_mode_panel_descr_5_text.text = "- 100.000 monedas.";

            // Captions for the "more" button and the shop's free button; they are assigned
            // separately from free_coin_text even where the wording is close.
            more_btn_txt.text = "MÁS";
            shop_free_btn_txt.text = "GRATIS";


            // Prize list table: its title, the rarity headings and the names of the prize kinds,
            // each set once.
            prize_title_txt.text = "Lista de premios";
            coinplus_txt.text = "Monedas+";
            rare_txt.text = "Raro";
            prize_gems_txt.text = "Gemas";
            prize_coin_text.text = "Acuñar";
            prize_special_txt.text = "Especial";
            prize_shield_txt.text = "Proteger";
            prize_feather_text.text = "Plumas";
            prize_common_txt.text = "Común";
            prize_fish_txt.text = "Pescado";



            // Daily rewards screen. The five day labels all receive the same word, and this method
            // writes no day numbers into them.
            Reward_title_txt.text = "Recompensas";
            reward_collecting_lettter_text.text = "Recolección de cartas";
            reward_timeleft_txt.text = "Tiempo restante:";
            reward_Day1_txt.text = "DÍA";
            reward_Day2_txt.text = "DÍA";
            reward_Day3_txt.text = "DÍA";
            reward_Day4_txt.text = "DÍA";
            reward_Day5_txt.text = "DÍA";
            reward_magicGift_txt.text = "magia caja de regalo";


            // Missions screen: its title, the letter-collecting caption and the skip button's
            // caption.
            mission_title_text.text = "MISIONES";
            mission_collecting_txt.text = "Recolección de cartas";
            mission_skip_btn_txt.text = "OMITIR";


            // Free coins screen. watch_video_description1_txt to 3 hold one sentence in three
            // pieces, so a change in one usually means checking the other two.
            free_coins_title_text.text = "MONEDAS GRATIS";
            watch_video_txt.text = "VER UN VÍDEO !";
            watch_video_description1_txt.text = "Viendo el video";
            watch_video_description2_txt.text = "Eres uno de los siguientes";
            watch_video_description3_txt.text = "premio";
            watch_now_txt.text = "VER AHORA";
            watch_get_btn_txt.text = "Obtener";



            // The cat, dog, owl and turtle select buttons all get the same word. They are four
            // separate labels, so each still needs its own assignment.
            Cat_select_btn_txt.text = "Seleccionar";
            dog_select_btn_txt.text = "Seleccionar";
            owl_select_btn_txt.text = "Seleccionar";
            turtle_select_btn_txt.text = "Seleccionar";


            // Exit confirmation: a title and a question split over two lines. The Spanish opening
            // question mark sits on the second label together with the verb.
            exit_title_text.text = "Salida";
            exit_description_text_1.text = "Realmente quieres";
            exit_description_text_2.text = "¿salir?";

            // The restore button caption stands alone, set once per branch.
            Restore_btn_text.text = "Restaurar";


            // Pickup hints. Coins_Gift_txt has its 500 as text. The feather and fish hints each
            // split into a short verb label and a longer line that names the character to unlock.
            Coins_Gift_txt.text = "500 monedas";
            feather_gift_txt_1.text = "Recoger";
            feather_gift_txt_2.text = "Más para desbloquear a Peter!";
            Fish_gift_txt_1.text = "Recoger";
            Fish_gift_txt_2.text = "Más para desbloquear Tom!";
            Gem_gift_txt.text = "Recoge Gema para revivir";
            Shield_gift_txt.text = "Recoja escudo para ser invencible!";



            // Shield screen. The 30-second duration is written into the caption as text, so it
            // changes only when edited here.
            shield_screen_title_txt.text = "Proteger";
            shield_screen_description_txt_1.text = "Convertirse en invicibile";
            shield_screen_description_tx_2.text = "POR 30 SEGUNDOS!";
            shield_screen_description_txt_3.text = "DOBLE TAP PARA USAR";



            // Pet unlock screen: a title, a three-line description, and a button caption that
            // carries the price 250 as text.
            petLock_screen_title.text = "Desbloquear Pet";
            petLock_screen_description_1.text = "Adquirir";
            petLock_screen_description_2.text = "DESDE LA APERTURA";
            petLock_screen_description_3.text = "CAJAS DE REGALOS PARA DESBLOQUEAR!";
            petLOck_btn_txt.text = "COMPRAR LA CAJA DE REGALOS PARA 250";


        }
        else if(lang.Equals("French"))
        {

            // Reached when the system language is French: the Spanish test fails and this one
            // matches. It sets the same groups of labels as the Spanish branch, with French text.
            setting_title_txt.text = "Paramètres";
            sett_On_btn_txt.text = "SUR";
            sett_Off_btn_txt.text = "DE";
            Log_in_txt.text = "S'IDENTIFIER";
            Email_txt.text = "EMAIL";
            privacy_btn_txt.text = "Politique de confidentialité";



            getCoin_title_txt.text = "RÉCUPÉRER DES PIÈCES";
            Pink_box_heading_Text.text = "KIT DE DÉPART";
            Pink_box_heading_Text_2.text = "INCLUT";
            Gems_Text.text = "100 Gemmes";
            Coins_Text.text = "100,000 MONNAIES";
            innerbox1Text.text = "Petites pièces";
            innerbox2Text.text = "Trousse de pièces";
            Innerbox3_Text_a.text = "Beaucoup de";
            innerbox3_Text_b.text = "Pièces de monnaie";
            innerbox4_Text_a.text = "Des tonnes de pièces";
            innerbox5_Text_a.text = "Mega Ton de";
            innerbox5_Text_b.text = "Pièces de monnaie";
            // innerbox4_Text_a and innerbox6_Text get the same caption in this branch. They are
            // independent labels, so giving them different wording needs a change to only one of
            // these lines.
            innerbox6_Text.text = "Des tonnes de pièces";



            Gem_title_Text.text = "OBTENIR Gemmes";
            gem_innerbox_1_text.text = "Petites gemmes";
            gem_innerbox_2_text.text = "Bouquet de gemmes";
            gem_innerbox_3_text_a.text = "Beaucoup de";
            gem_innerbox_3_text_b.text = "Gemmes";
            gem_innerbox_4_text.text = "Des tonnes de gemmes";




            free_coin_text.text = "Gratuit";

            tom_title_txt.text = "TOM";
            ben_title_txt.text = "BEN";
            peter_title_txt.text = "PETER";
            jack_title_txt.text = "JACK";


            // The proverb label is one string with no split, unlike Ben's and Tom's speeches, so
            // its length has only this single label to fit.
            slow_steady_txt.text = "Lentement mais surement, on réussit!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho Ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "J'adore les os! Aidez moi";
            ben_txt2.text = "Gagner des pièces de monnaie afin que je puisse obtenir";
            ben_txt3.text = "Os juteux pour le dîner";



            tom_txt.text = "Je peux vous aider à obtenir des pièces de monnaie,";
            tom_txt2.text = "Si vous promettez de me frotter";
            tom_txt3.text = "Ventre après nous sommes";
            tom_txt4.text = "terminé.";



            // The booster heading starts in lowercase here; no case conversion is applied, so each
            // label shows the literal exactly as written.
            booster_txt.text = "renforcer";



            Gift_title_txt.text = "Boite cadeau";
            open_gift_text.text = "Ouvrez un cadeau maintenant!";
            prize_list_btn_txt.text = "Liste des prix";
            buy_gift_btn_txt.text = "Acheter";



            // In the French shield panel, get_shield_text ends with a verb that invulerable_text
            // completes. The two labels only make sense when shown together.
            shield_title_text.text = "Bouclier";
            get_shield_text.text = "obtenir bouclier et devenir";
            invulerable_text.text = "invulnérable";
            buy_shield_btn_txt.text = "Acheter";


            Magnet_title.text = "Aimant";
            upgrade_to_attract_txt.text = "Mise à niveau Pour attirer des pièces de monnaie pour";
            magnet_longer_txt.text = "plus long!";
            buy_magnet_btn_txt.text = "Acheter";



            double_jump_title.text = "Double SAUT";
            double_jump_description_1.text = "Mettre à niveau le double saut en évitant";
            double_jump_description_2.text = "plus long!";
            buy_jump_btn_txt.text = "Acheter";


            score_boost_title.text = "Boost de score";
            score_boost_description_1.text = "Mettre à niveau vers un double score";
            score_boost_description_2.text = "plus long!";
            buy_score_btn_txt.text = "Acheter";


            coin_boost_title.text = "Les pièces de monnaie augmentent";
            buy_coin_btn_txt.text = "Acheter";
            coin_boost_description_1.text = "Mettre à niveau vers le double Coin";
            coin_boost_description_2.text = "plus long!";


            kids_mode_title_text.text = "Mode enfants";
            kids_mode_description1_text.text = "JEU DE SÉCURITÉ";
            kids_mode_description2_text.text = "Juegos seguros";
            kids_info_btn_text.text = "Info";


            kids_mode_panel_heading_text.text = "Mode enfants";
            kids_mode_panel_descr_1_text.text = "- Supprimez complètement les publicités.";
            kids_mode_panel_descr_2_text.text = "- Activer les fonctions de sécurité.";
            kids_mode_panel_descr_3_text.text = "- Débloque la capacité d'acheter";
            kids_mode_panel_descr_3_text_b.text = "des personnages avec des pièces de monnaie";
            kids_mode_panel_descr_4_text.text = "- Supprime les gemmes et les convertit";
            kids_mode_panel_descr_4_text_b.text = "en 1000 pièces par gemme.";
            // Here the coin figure uses a space as the thousands separator ("100 000"), again as
            // literal text.
            kids_mode_panel_descr_5_text.text = "- 100 000 pièces.";


            more_btn_txt.text = "PLUS";
            shop_free_btn_txt.text = "GRATUIT";


            prize_title_txt.text = "Liste des prix";
            coinplus_txt.text = "Pièce de monnaie +";
            rare_txt.text = "rare";
            prize_gems_txt.text = "Gemmes";
            prize_coin_text.text = "Pièce de monnaie";
            prize_special_txt.text = "Spécial";
            prize_shield_txt.text = "Bouclier";
            prize_feather_text.text = "Plumes";
            prize_common_txt.text = "Commun";
            prize_fish_txt.text = "Poisson";



            Reward_title_txt.text = "Récompenses";
            reward_collecting_lettter_text.text = "Collecte de lettres";
            reward_timeleft_txt.text = "Temps restant:";
            // All five day labels get JOURNÉE. Because the word is repeated, changing the term
            // means editing five lines.
            reward_Day1_txt.text = "JOURNÉE";
            reward_Day2_txt.text = "JOURNÉE";
            reward_Day3_txt.text = "JOURNÉE";
            reward_Day4_txt.text = "JOURNÉE";
            reward_Day5_txt.text = "JOURNÉE";
            reward_magicGift_txt.text = "la magie boite cadeau";


            mission_title_text.text = "MISSIONS";
            mission_collecting_txt.text = "Collecte de lettres";
            mission_skip_btn_txt.text = "SAUTER";


            free_coins_title_text.text = "PIÈCES GRATUITES";
            watch_video_txt.text = "REGARDER UNE VIDÉO !";
            // In this branch the first video line carries the verb, so the sentence reads across
            // watch_video_description1_txt, 2 and 3 in that order.
            watch_video_description1_txt.text = "En regardant la vidéo, vous donnerez";
            watch_video_description2_txt.text = "Vous l'une des suivantes";
            watch_video_description3_txt.text = "prix";
            watch_now_txt.text = "REGARDE MAINTENANT";
            watch_get_btn_txt.text = "Obtenir";



            Cat_select_btn_txt.text = "Sélectionner";
            dog_select_btn_txt.text = "Sélectionner";
            owl_select_btn_txt.text = "Sélectionner";
            turtle_select_btn_txt.text = "Sélectionner";


            exit_title_text.text = "Sortie";
            exit_description_text_1.text = "Veux-tu vraiment";
            // The exit question is split so that the second label holds only the closing words and
            // the question mark.
            exit_description_text_2.text = "pour quitter?";

            Restore_btn_text.text = "Restaurer";



            // The pickup hint amount 500 and the word after it are one literal in capitals; no
            // number is inserted at run time.
            Coins_Gift_txt.text = "500 MONNAIES";
            feather_gift_txt_1.text = "Collecte";
            feather_gift_txt_2.text = "Plus pour débloquer Peter!";
            Fish_gift_txt_1.text = "Collecte";
            Fish_gift_txt_2.text = "Plus pour débloquer Tom!";
            Gem_gift_txt.text = "Récupérez la gemme pour relancer";
            Shield_gift_txt.text = "Collectez le bouclier pour devenir invincible!";


            shield_screen_title_txt.text = "Bouclier";
            shield_screen_description_txt_1.text = "DEVENIR INVINCIBILE";
            // The shield duration of 30 seconds is spelled into the caption here too, as fixed
            // text.
            shield_screen_description_tx_2.text = "POUR 30 SECONDES!";
            shield_screen_description_txt_3.text = "Double pression pour utiliser!";



            petLock_screen_title.text = "Débloquer un animal de compagnie";
            petLock_screen_description_1.text = "Aquire";
            petLock_screen_description_2.text = "DE L'OUVERTURE";
            petLock_screen_description_3.text = "CADEAUX CADEAUX À DÉBARQUER!";
            // The pet lock button caption ends with the price 250, written into the French text.
            petLOck_btn_txt.text = "ACHETER CADEAU DE CADEAU POUR 250";


        }
        else if(lang.Equals("Russian"))
        {



            // Reached for "Russian". The strings are Cyrillic; the code selects no font and only
            // swaps the text of each label.
            setting_title_txt.text = "Настройки";
            sett_On_btn_txt.text = "НА";
            sett_Off_btn_txt.text = "ВЫКЛ";
            Log_in_txt.text = "АВТОРИЗОВАТЬСЯ";
            Email_txt.text = "ЭЛ. АДРЕС";
            privacy_btn_txt.text = "политика конфиденциальности";



            getCoin_title_txt.text = "ПОЛУЧИТЬ МОНЕТЫ";
            Pink_box_heading_Text.text = "СТАРТОВЫЙ ПАКЕТ";
            Pink_box_heading_Text_2.text = "ВКЛЮЧАЕТ";
            Gems_Text.text = "100 камней";
            // The 100 000 coin figure uses a space as separator inside this literal, as in the
            // French branch.
            Coins_Text.text = "100 000 МОНЕТ";
            innerbox1Text.text = "Мелкие монеты";
            innerbox2Text.text = "Куча монет";
            Innerbox3_Text_a.text = "Всего много";
            innerbox3_Text_b.text = "Монеты";
            innerbox4_Text_a.text = "Грузы монет";
            innerbox5_Text_a.text = "Мегатонна";
            innerbox5_Text_b.text = "Монеты";
            innerbox6_Text.text = "Тонны монет";



            Gem_title_Text.text = "ПОЛУЧИТЬ ДРАГОЦЕННЫЕ КАМНИ";
            gem_innerbox_1_text.text = "Мелкие самоцветы";
            gem_innerbox_2_text.text = "Букет драгоценных камней";
            gem_innerbox_3_text_a.text = "Всего много";
            gem_innerbox_3_text_b.text = "Драгоценные камни";
            gem_innerbox_4_text.text = "Тонны драгоценных камней";




            free_coin_text.text = "Свободно";

            // Unlike the Spanish and French branches, these character titles are written in
            // Cyrillic rather than kept as Latin capitals.
            tom_title_txt.text = "Том";
            ben_title_txt.text = "Бен";
            peter_title_txt.text = "Питер";
            jack_title_txt.text = "разъем";


            slow_steady_txt.text = "Тише едешь - дальше будешь!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "Я люблю кости! Помоги мне";
            ben_txt2.text = "Зарабатывать монеты, чтобы я мог получить";
            ben_txt3.text = "Сочные кости на ужин";


            tom_txt.text = "Я могу помочь вам получить монеты,";
            tom_txt2.text = "Если ты пообещаешь мне потереться";
            tom_txt3.text = "Живот после того, как мы";
            tom_txt4.text = "сделанный.";



            booster_txt.text = "Бустеры";


            Gift_title_txt.text = "Подарочная коробка";
            open_gift_text.text = "Откройте подарок сейчас!";
            prize_list_btn_txt.text = "Список призов";
            buy_gift_btn_txt.text = "купить";



            // The Russian buy captions use one lowercase word, assigned separately to the gift,
            // shield, magnet, jump, score and coin buttons.
            shield_title_text.text = "Щит";
            get_shield_text.text = "Получите Щит и станьте";
            invulerable_text.text = "Неуязвимый";
            buy_shield_btn_txt.text = "купить";


            Magnet_title.text = "Магнит";
            upgrade_to_attract_txt.text =  "Модернизация Чтобы привлечь монеты для";
            magnet_longer_txt.text = "Дольше!";
            buy_magnet_btn_txt.text = "купить";




            double_jump_title.text = "ДВОЙНОЙ ПРЫЖОК";
            double_jump_description_1.text =  "Ускорение двойного перехода";
            double_jump_description_2.text = "Препятствия дольше!";
            buy_jump_btn_txt.text =  "купить";


            score_boost_title.text = "Увеличение счета";
            score_boost_description_1.text = "Перейдите на двойной счет";
            score_boost_description_2.text = "Дольше!";
            buy_score_btn_txt.text = "купить";


            coin_boost_title.text = "Обновление до двойной монеты";
            buy_coin_btn_txt.text = "купить";
            coin_boost_description_1.text = "Обновление до двойной монеты";
            coin_boost_description_2.text = "Дольше!";



            kids_mode_title_text.text = "Детский режим";
            kids_mode_description1_text.text = "ПРЕДНАЗНАЧЕН ДЛЯ";
            kids_mode_description2_text.text = "БЕЗОПАСНЫЙ ИГР";
            kids_info_btn_text.text = "ИНФОРМАЦИЯ";


            kids_mode_panel_heading_text.text = "Детский режим";
            // The kids panel bullets keep the same five-item order as the other branches, with
            // items three and four each spread over a _text and _text_b pair.
            kids_mode_panel_descr_1_text.text = "- Полностью удалить рекламу.";
            kids_mode_panel_descr_2_text.text = "- Включить функции безопасности.";
            kids_mode_panel_descr_3_text.text = "- Разблокирует возможность ";
            kids_mode_panel_descr_3_text_b.text = "покупки персонажей с монетами";
            kids_mode_panel_descr_4_text.text = " Удаляет драгоценные камни и конвертирует ";
            kids_mode_panel_descr_4_text_b.text = " их в 1000 монет за камень.";
            kids_mode_panel_descr_5_text.text = "- 100 000 монет.";

            more_btn_txt.text = "БОЛЬШЕ";
            shop_free_btn_txt.text = "СВОБОДНО";


            prize_title_txt.text = "Список призов";
            coinplus_txt.text = "Монета+";
            rare_txt.text = "Редкий";
            prize_gems_txt.text = "Драгоценные камни";
            prize_coin_text.text = "Монета";
            prize_special_txt.text = "Особый";
            prize_shield_txt.text = "Щит";
            prize_feather_text.text = "Перья";
            prize_common_txt.text = "Общие";
            prize_fish_txt.text = "Рыба";



            Reward_title_txt.text = "Награды";
            reward_collecting_lettter_text.text = "Сбор писем";
            reward_timeleft_txt.text = "Время вышло:";
            // All five day labels get ДЕНЬ; no number is joined to them here.
            reward_Day1_txt.text = "ДЕНЬ";
            reward_Day2_txt.text = "ДЕНЬ";
            reward_Day3_txt.text = "ДЕНЬ";
            reward_Day4_txt.text = "ДЕНЬ";
            reward_Day5_txt.text = "ДЕНЬ";
            reward_magicGift_txt.text = "Магия Подарочная коробка";


            mission_title_text.text = "МИССИИ";
            mission_collecting_txt.text = "Сбор писем";
            mission_skip_btn_txt.text = "ПРОПУСКАТЬ";


            free_coins_title_text.text = "БЕСПЛАТНЫЕ МОНЕТЫ";
            watch_video_txt.text = "СМОТРЕТЬ ВИДЕО !";
            watch_video_description1_txt.text = "Просмотр видео";
            watch_video_description2_txt.text = "Вы один из следующих";
            watch_video_description3_txt.text = "Приз";
            watch_now_txt.text = "СМОТРИ";
            watch_get_btn_txt.text = "Получить";



            Cat_select_btn_txt.text = "Выбрать";
            dog_select_btn_txt.text = "Выбратьr";
            owl_select_btn_txt.text = "Выбрать";
            turtle_select_btn_txt.text = "Выбрать";


            exit_title_text.text = "Выход";
            exit_description_text_1.text = "Вы действительно хотите";
            exit_description_text_2.text = "выйти?";

            Restore_btn_text.text = "Восстановить";



            // 500 МОНЕТ is a fixed caption; the figure is not taken from any reward amount.
            Coins_Gift_txt.text = "500 МОНЕТ";
            feather_gift_txt_1.text = "собирать";
            feather_gift_txt_2.text = "Больше, чтобы разблокировать Петра!";
            Fish_gift_txt_1.text = "собирать";
            Fish_gift_txt_2.text = "Больше, чтобы разблокировать Тома!";
            Gem_gift_txt.text = "Соберите драгоценный камень, чтобы оживить";
            Shield_gift_txt.text = "Соберите Щит, чтобы стать непобедимым!";


            shield_screen_title_txt.text = "Щит";
            shield_screen_description_txt_1.text = "СТАТЬ ИНВЕСТИЦИЕЙ";
            // The 30-second duration in this shield caption is literal text.
            shield_screen_description_tx_2.text = "НА 30 СЕКУНД!";
            shield_screen_description_txt_3.text = "Дважды нажмите, чтобы использовать!";




            petLock_screen_title.text = "Разблокировать любимчика";
            petLock_screen_description_1.text = "Aquire";
            petLock_screen_description_2.text = "ОТ ОТКРЫТИЯ";
            petLock_screen_description_3.text = "ПОДАРКИ ДЛЯ ПОДАРКИ!";
            // The pet lock button caption ends with 250 as part of the Russian string.
            petLOck_btn_txt.text = "ПОКУПКА ПОДАРОЧНОЙ КОРОБКИ ДЛЯ 250";


        }
        else if(lang.Equals("Korean"))
        {

            // Reached for "Korean". The strings are Hangul and are assigned exactly as written,
            // with no processing between the literal and the label.
            setting_title_txt.text = "설정";
            sett_On_btn_txt.text = "에";
            sett_Off_btn_txt.text = "떨어져서";
            Log_in_txt.text = "로그인";
            Email_txt.text = "이메일";
            privacy_btn_txt.text = "개인 정보 정책";


            
            getCoin_title_txt.text = "돈 받아라.";
            Pink_box_heading_Text.text = "스타터 팩";
            Pink_box_heading_Text_2.text = "포함";
            Gems_Text.text = "100 보석";
            // Coins_Text uses a comma separator in "100,000", written into the Korean caption.
            Coins_Text.text = "100,000 동전";
            innerbox1Text.text = "소소한 동전";
            innerbox2Text.text = "동전 덩어리";
            Innerbox3_Text_a.text = "전체";
            innerbox3_Text_b.text = "동전";
            innerbox4_Text_a.text = "동전의 하중";
            innerbox5_Text_a.text = "메가 톤";
            innerbox5_Text_b.text = "동전";
            innerbox6_Text.text = "동전 수십 톤";


           
            Gem_title_Text.text = "도망 보석";
            gem_innerbox_1_text.text = "페티 보석";
            gem_innerbox_2_text.text = "뭉치들";
            gem_innerbox_3_text_a.text = "전체";
            gem_innerbox_3_text_b.text = "보석";
            gem_innerbox_4_text.text = "수많은 보석";




            free_coin_text.text = "비어 있는";

            // The Korean character titles are written in Hangul, each to its own title label.
            tom_title_txt.text = "남자 이름";
            ben_title_txt.text = "벤";
            peter_title_txt.text = "베드로";
            jack_title_txt.text = "잭";


            slow_steady_txt.text = "천천히 그리고 꾸준해야 승부에서 이긴다!";
            peter_ho_ho_txt.text = "호 호! 호 호 호! 호 호";
            peter_ho_ho_txt_2.text = "호 호! 호 호 호! 호 호";


            ben_txt.text = "나는 뼈가 좋아! 도와주세요";
            ben_txt2.text = "내가 얻을 수 있도록 동전을 버십시오.";
            ben_txt3.text = "저녁 식사를위한 수분이 많은 뼈";


            // Tom's four-line offer in Korean, assigned line by line in the same order as in the
            // other branches.
            tom_txt.text = "나는 동전을 얻을 수 있도록 도울 수있다,";
            tom_txt2.text = "니가 내게 문질러 주겠다고 약속하면";
            tom_txt3.text = "니가 내게 문질러 주겠다고 약속하면";
            tom_txt4.text = "끝난.";



            booster_txt.text = "부스터";


            Gift_title_txt.text = "선물 상자";
            open_gift_text.text = "지금 선물 열기!!";
            prize_list_btn_txt.text = "상금 목록";
            buy_gift_btn_txt.text = "사다";



            shield_title_text.text = "방패";
            get_shield_text.text = "방패를 얻어서";
            invulerable_text.text = "무적의";
            buy_shield_btn_txt.text = "사다";


            Magnet_title.text = "자석";
            upgrade_to_attract_txt.text =  "업 그레 이드 동전을 유치";
            magnet_longer_txt.text = "더 길게!";
            buy_magnet_btn_txt.text = "사다";




            double_jump_title.text = "더블 점프";
            double_jump_description_1.text =  "업그레이드 이중 점프 방지";
            double_jump_description_2.text = "더 이상 장애물!";
            buy_jump_btn_txt.text =  "사다";


            score_boost_title.text = "점수 부스트";
            score_boost_description_1.text = "이중 점수로 업그레이드";
            score_boost_description_2.text = "더 길게!";
            buy_score_btn_txt.text = "사다";


            coin_boost_title.text = "코인 부스트";
            buy_coin_btn_txt.text = "사다";
            coin_boost_description_1.text = "더블 코인으로 업그레이드";
            coin_boost_description_2.text = "더 길게!";



            kids_mode_title_text.text = "키즈 모드";
            kids_mode_description1_text.text = "을 위해 설계";
            kids_mode_description2_text.text = "안전한 게임";
            kids_info_btn_text.text = "정보";


            kids_mode_panel_heading_text.text = "키즈 모드";
            kids_mode_panel_descr_1_text.text = "- 광고를 완전히 삭제하십시오.";
            kids_mode_panel_descr_2_text.text = "- 안전 기능을 활성화하십시오.";
            // The Korean kids panel splits items three and four after a trailing space in the
            // first half, so the break falls between words.
            kids_mode_panel_descr_3_text.text = "- 동전으로 캐릭터를 구매할 ";
            kids_mode_panel_descr_3_text_b.text = "수있는 능력을 열어줍니다.";
            kids_mode_panel_descr_4_text.text = "- 보석을 제거하고 보석 ";
            kids_mode_panel_descr_4_text_b.text = "당 1000 개의 동전으로 변환합니다.";
            kids_mode_panel_descr_5_text.text = "- 100,000 동전.";

            more_btn_txt.text = "더";
            shop_free_btn_txt.text = "비어 있는";


            prize_title_txt.text = "상금 목록";
            coinplus_txt.text = "동전+";
            rare_txt.text = "드문";
            prize_gems_txt.text = "보석";
            prize_coin_text.text = "동전";
            prize_special_txt.text = "특별한";
            prize_shield_txt.text = "방패";
            prize_feather_text.text = "깃털";
            prize_common_txt.text = "공유지";
            prize_fish_txt.text = "물고기";



            Reward_title_txt.text = "보상";
            reward_collecting_lettter_text.text = "편지 수집";
            reward_timeleft_txt.text = "남은 시간 :";
            // All five day labels get the single character 일.
            reward_Day1_txt.text = "일";
            reward_Day2_txt.text = "일";
            reward_Day3_txt.text = "일";
            reward_Day4_txt.text = "일";
            reward_Day5_txt.text = "일";
            reward_magicGift_txt.text = "마법선물 상자";


            mission_title_text.text = "임무";
            mission_collecting_txt.text = "편지 수집";
            mission_skip_btn_txt.text = "버킷";


            free_coins_title_text.text = "무료 동전";
            watch_video_txt.text = "비디오를 보아라!";
            watch_video_description1_txt.text = "동영상보기";
            watch_video_description2_txt.text = "너는 다음 중 하나이다";
            watch_video_description3_txt.text = "상";
            watch_now_txt.text = "지금보기!";
            watch_get_btn_txt.text = "도망";


            Cat_select_btn_txt.text = "고르다";
            dog_select_btn_txt.text = "고르다";
            owl_select_btn_txt.text = "고르다";
            turtle_select_btn_txt.text = "고르다";


            exit_title_text.text = "출구";
            exit_description_text_1.text = "너 정말로 원하는가";
            exit_description_text_2.text = "나가기 위해서?";

            Restore_btn_text.text = "복원";



            // The 500 in this pickup caption is text, not a value read from the reward logic.
            Coins_Gift_txt.text = "500 코인";
            feather_gift_txt_1.text = "수집";
            feather_gift_txt_2.text = "피터를 풀려면 더!";
            Fish_gift_txt_1.text = "수집";
            Fish_gift_txt_2.text = "의 잠금을 해제하려면 더Tom!";
            Gem_gift_txt.text = "되살아나는 보석 모으기";
            Shield_gift_txt.text = "무적이되기 위해 방패 모으기!";




            shield_screen_title_txt.text = "방패";
            shield_screen_description_txt_1.text = "무적의이되었습니다";
            // The shield duration of 30 seconds is part of this Korean string.
            shield_screen_description_tx_2.text = "30 초 동안!";
            shield_screen_description_txt_3.text = "사용하려면 두 번 탭하세요!";




            petLock_screen_title.text = "애완 동물의 잠금을 해제하십시오.";
            petLock_screen_description_1.text = "아쿠아";
            petLock_screen_description_2.text = "열어서";
            petLock_screen_description_3.text = "선물 상자를 열어 놓으십시오!";
            // Here the price comes first in the caption ("250 ..."), so the number's position
            // depends on each literal and not on any formatting.
            petLOck_btn_txt.text = "250 선물 상자 구입";
        }
        else if(lang.Equals("Portuguese"))
        {

            // Reached for "Portuguese". Several lines here have extra spaces around = or before
            // the semicolon; C# ignores that whitespace, and only the characters inside the quotes
            // reach the labels.
            setting_title_txt.text  = "Configurações";
            sett_On_btn_txt.text = "EM";
            sett_Off_btn_txt.text = "FORA";
            Log_in_txt.text =  "ENTRAR" ;
            Email_txt.text =  "O EMAIL";
            privacy_btn_txt.text =  "Política de Privacidade";


           
            getCoin_title_txt.text = "OBTER MOEDAS";
            Pink_box_heading_Text.text =  "PACOTE DE INICIANTE";
            Pink_box_heading_Text_2.text = "INCLUI"; 
            Gems_Text.text =  "100 Gemas" ;
            // Coins_Text holds "100,000 Moedas" as text; the comma is part of the literal.
            Coins_Text.text = "100,000 Moedas" ;
            innerbox1Text.text = "Moedas pequenas" ;
            innerbox2Text.text = "Monte de moedas" ;
            // The third and fifth coin boxes again divide their captions over _a and _b labels,
            // with the noun on the second label.
            Innerbox3_Text_a.text = "Lotes inteiros de";
            innerbox3_Text_b.text = "Moedas" ;
            innerbox4_Text_a.text = "Cargas de Moedas";
            innerbox5_Text_a.text = "Mega tonelada de";
            innerbox5_Text_b.text = "Moedas";
            innerbox6_Text.text = "Toneladas de moedas";


          
            Gem_title_Text.text = "OBTER GEMAS";
            gem_innerbox_1_text.text = "Pequenas jóias";
            gem_innerbox_2_text.text = "Grupo de gemas";
            gem_innerbox_3_text_a.text = "Lotes inteiros de";
            gem_innerbox_3_text_b.text = "Gemas";
            gem_innerbox_4_text.text = "Toneladas de gemas";




            free_coin_text.text = "Livre";

            tom_title_txt.text = "TOM";
            ben_title_txt.text = "BEN";
            peter_title_txt.text = "PETER";
            jack_title_txt.text = "JACK";


            slow_steady_txt.text = "Lento e constante ganha a corrida!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "Me encantan los huesos, ayúdame";
            ben_txt2.text = "Eu amo ossos! Ajude-me";
            ben_txt3.text = "Suculentos ossos para o jantar";


            tom_txt.text = "Eu posso ajudá-lo a obter moedas,";
            tom_txt2.text = "Se você promete esfregar meu";
            tom_txt3.text = "Barriga depois que estamos";
            tom_txt4.text = "feito.";



            booster_txt.text = "Impulsionadores";


            Gift_title_txt.text = "Caixa de presente";
            open_gift_text.text = "Open a Gift Now!";
            prize_list_btn_txt.text = "Lista de Prêmios";
            buy_gift_btn_txt.text = "Comprar";



            shield_title_text.text = "Escudo";
            get_shield_text.text = "Obtenha Escudo e torne-se";
            invulerable_text.text = "invulnerável";
            buy_shield_btn_txt.text = "Comprar";


            Magnet_title.text =  "Magnético";
            upgrade_to_attract_txt.text =  "Para atrair moedas para";
            magnet_longer_txt.text =  "mais longo!" ;
            buy_magnet_btn_txt.text =  "Comprar";




            double_jump_title.text =  "SALTO DUPLO";
            double_jump_description_1.text =  "Upgrade salto duplo evitar";
            double_jump_description_2.text = "Obstáculos mais longos!";
            buy_jump_btn_txt.text = "Comprar";


            score_boost_title.text = "Aumento de pontuação";
            score_boost_description_1.text = "Atualizar para a pontuação dobro";
            score_boost_description_2.text = "mais longo!";
            buy_score_btn_txt.text = "comprar";


            coin_boost_title.text = "Impulso de moeda";
            buy_coin_btn_txt.text = "Comprar";
            coin_boost_description_1.text = "Atualizar para dobrar Coin";
            coin_boost_description_2.text = "mais longo!";



            kids_mode_title_text.text = "Modo Crianças";
            kids_mode_description1_text.text = "DESENHADO PARA";
            kids_mode_description2_text.text = "JOGO SEGURO";
            kids_info_btn_text.text = "Informação";


            kids_mode_panel_heading_text.text = "Modo Crianças";
            kids_mode_panel_descr_1_text.text = "- Remover completamente anúncios.";
            kids_mode_panel_descr_2_text.text = "- Ativar recursos de segurança.";
            // Item three is split so that the space sits at the start of the _b string instead of
            // the end of the first. Either way the space is inside the label text.
            kids_mode_panel_descr_3_text.text = "- Desbloqueia a capacidade de";
            kids_mode_panel_descr_3_text_b.text = " comprar personagens com moedas.";
            kids_mode_panel_descr_4_text.text = "- Remove gemas e os converte ";
            kids_mode_panel_descr_4_text_b.text = "em 1000 moedas por gema.";
            // The kids panel coin figure "100,000" is a literal in this branch as well.
            kids_mode_panel_descr_5_text.text = "- 100,000 moedas.";

            more_btn_txt.text = "MAIS";
            shop_free_btn_txt.text = "LIVRE";


            prize_title_txt.text = "Lista de Prêmios";
            coinplus_txt.text = "Moeda+";
            rare_txt.text = "Raro";
            prize_gems_txt.text = "Gemas";
            prize_coin_text.text = "Moeda";
            prize_special_txt.text = "Especial";
            prize_shield_txt.text = "Escudo";
            prize_feather_text.text = "Penas";
            prize_common_txt.text = "Comum";
            prize_fish_txt.text = "Peixe";



            Reward_title_txt.text = "Recompensas";
            reward_collecting_lettter_text.text = "Coletando Cartas";
            reward_timeleft_txt.text = "Tempo restante:";
            // All five day labels get DIA.
            reward_Day1_txt.text = "DIA";
            reward_Day2_txt.text = "DIA";
            reward_Day3_txt.text = "DIA";
            reward_Day4_txt.text = "DIA";
            reward_Day5_txt.text = "DIA";
            reward_magicGift_txt.text = "Magia caixa de presente";


            mission_title_text.text = "MISSÕES";
            mission_collecting_txt.text = "Coletando Cartas";
            mission_skip_btn_txt.text = "PULAR";


            free_coins_title_text.text = "MOEDAS GRÁTIS";
            watch_video_txt.text = "ASSISTA UM VIDEO !";
            watch_video_description1_txt.text = "Assistindo ao vídeo";
            watch_video_description2_txt.text = "Você é um dos seguintes";
            watch_video_description3_txt.text = "prêmio";
            watch_now_txt.text = "ASSISTA AGORA!";
            watch_get_btn_txt.text = "Obter";



            Cat_select_btn_txt.text = "Selecionar";
            dog_select_btn_txt.text = "Selecionar";
            owl_select_btn_txt.text = "Selecionar";
            turtle_select_btn_txt.text = "Selecionar";


            exit_title_text.text = "Saída";
            exit_description_text_1.text = "Você realmente quer";
            exit_description_text_2.text = "sair?";

            Restore_btn_text.text = "Restaurar";



            // 500 MOEDAS is fixed text in the pickup caption.
            Coins_Gift_txt.text = "500 MOEDAS";
            feather_gift_txt_1.text = "Coletar";
            feather_gift_txt_2.text = "Mais para desbloquear Peter!";
            Fish_gift_txt_1.text = "Coletar";
            Fish_gift_txt_2.text = "Mais para desbloquear Tom!";
            Gem_gift_txt.text = "Colete gema para reviver";
            Shield_gift_txt.text = "Colecione Shield para se tornar invencível!";


            shield_screen_title_txt.text = "Escudo";
            shield_screen_description_txt_1.text = "Tornar-se INVENCIBILO";
            // The 30-second figure is written into the Portuguese shield caption.
            shield_screen_description_tx_2.text = "POR 30 SEGUNDOS!";
            shield_screen_description_txt_3.text = "Toque duas vezes para usar!";



            petLock_screen_title.text = "Desbloquear animais de estimação";
            petLock_screen_description_1.text = "Aquire";
            petLock_screen_description_2.text = "DE ABERTURA";
            petLock_screen_description_3.text = "CAIXAS DE PRESENTES PARA DESBLOQUEAR!";
            // The pet lock button caption ends with the price 250 as text.
            petLOck_btn_txt.text = "COMPRAR CAIXA DE PRESENTE PARA 250";


        }
        else if(lang.Equals("Finnish"))
        {



            // Reached for "Finnish". The settings title starts in lowercase here; no case
            // conversion is applied, so the label shows the literal as written.
            setting_title_txt.text = "asetukset";
            sett_On_btn_txt.text = "PÄÄLLÄ";
            sett_Off_btn_txt.text = "POIS PÄÄLTÄ";
            Log_in_txt.text = "ENTRAR";
            Email_txt.text = "EMAIL";
            privacy_btn_txt.text = "Tietosuojakäytäntö";



            getCoin_title_txt.text = "OTA YHTEYSTIEDOT";
            Pink_box_heading_Text.text = "KÄYNNISTIN PAKKAUS";
            Pink_box_heading_Text_2.text = "Sisältää";
            Gems_Text.text = "100 Helmiä";
            // Coins_Text here is "100,000 RAHAT", with the figure and separator fixed in the
            // string.
            Coins_Text.text = "100,000 RAHAT";
            innerbox1Text.text = "Pienet kolikot";
            innerbox2Text.text = "Kolikko kolikoita";
            Innerbox3_Text_a.text = "Koko joukko";
            innerbox3_Text_b.text = "Kolikot";
            innerbox4_Text_a.text = "Kolikot kolikoita";
            innerbox5_Text_a.text = "Megatonnia";
            innerbox5_Text_b.text = "Kolikot";
            innerbox6_Text.text = "Tons of Coins";



            Gem_title_Text.text = "SAADA GEMAS";
            gem_innerbox_1_text.text = "Pikkumainen Helmiä";
            gem_innerbox_2_text.text = "Joukko helmiä";
            gem_innerbox_3_text_a.text = "Koko joukko";
            gem_innerbox_3_text_b.text = "Helmiä";
            gem_innerbox_4_text.text = "Tonnia helmiä";




            free_coin_text.text = "vapaa";

            // The character titles stay in Latin capitals in this branch.
            tom_title_txt.text = "TOM";
            ben_title_txt.text = "BEN";
            peter_title_txt.text = "PETER";
            jack_title_txt.text = "JACK";


            slow_steady_txt.text = "Hidas ja vakaa voittaa kisan!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "Rakastan luita! Auta minua";
            ben_txt2.text = "Ansaitse kolikoita niin voin saada";
            ben_txt3.text = "Meheviä luita illalliselle";


            tom_txt.text = "Voin auttaa sinua saamaan kolikoita,";
            tom_txt2.text = "Jos lupaat hieroa minun";
            tom_txt3.text = "Vatsa kun olemme";
            tom_txt4.text = "tehty.";



            booster_txt.text = "Vahvistimet";


            Gift_title_txt.text = "Lahjapaketti";
            open_gift_text.text = "Avaa lahja nyt!";
            prize_list_btn_txt.text = "Palkintoluettelo";
            buy_gift_btn_txt.text = "Ostaa";



            shield_title_text.text = "Kilpi";
            get_shield_text.text = "Hanki suoja ja tule";
            invulerable_text.text = "haavoittumaton";
            buy_shield_btn_txt.text = "Ostaa";


            Magnet_title.text =  "Magneetti";
            upgrade_to_attract_txt.text =  "Päivittää Houkutella kolikoita";
            magnet_longer_txt.text =  "kauemmin!";
            buy_magnet_btn_txt.text =  "Ostaa";




            // The double jump panel's title, two description lines and buy caption are set in that
            // order, as in the other branches.
            double_jump_title.text = "Kaksinkertainen hyppy";
            double_jump_description_1.text = "Päivittää kaksinkertainen hypätä välttää";
            double_jump_description_2.text = "Esteet pidempään!";
            buy_jump_btn_txt.text = "Ostaa";


            score_boost_title.text = "NÄYTÄ LAATU";
            score_boost_description_1.text = "Päivitä kaksoispisteeksi";
            score_boost_description_2.text = "kauemmin!";
            buy_score_btn_txt.text = "Ostaa";


            coin_boost_title.text = "Kolikon Boost";
            buy_coin_btn_txt.text = "comprar";
            coin_boost_description_1.text = "Päivitä kaksinkertaiseen kolikkoon";
            coin_boost_description_2.text = "kauemmin!";



            kids_mode_title_text.text = "Lapset-tila";
            kids_mode_description1_text.text = "SUUNNITELTU";
            kids_mode_description2_text.text = "Turvallinen pelaaminen";
            kids_info_btn_text.text = "tiedot";


            // The kids panel heading repeats the kids mode tile title, but it is a separate label
            // with its own assignment.
            kids_mode_panel_heading_text.text = "Lapset-tila";
            kids_mode_panel_descr_1_text.text = "- Poista mainokset kokonaan.";
            kids_mode_panel_descr_2_text.text = "- Aktivoi turvaominaisuudet.";
            kids_mode_panel_descr_3_text.text = "- Lukitsee kyvyn ostaa ";
            kids_mode_panel_descr_3_text_b.text = "merkkejä kolikoilla";
            kids_mode_panel_descr_4_text.text = "- Poistaa helmiä ja muuntaa ";
            kids_mode_panel_descr_4_text_b.text = "ne 1000 kolikoelle per kiloa.";
            kids_mode_panel_descr_5_text.text = "- 100,000 kolikkoa.";

            more_btn_txt.text = "LISÄÄ";
            shop_free_btn_txt.text = "VAPAA";


            prize_title_txt.text = "Palkintoluettelo";
            coinplus_txt.text = "Kolikko+";
            rare_txt.text = "harvinainen";
            prize_gems_txt.text = "Helmiä";
            prize_coin_text.text = "Kolikko";
            prize_special_txt.text = "Erityistä";
            prize_shield_txt.text = "Kilpi";
            prize_feather_text.text = "Höyhenet";
            prize_common_txt.text = "Yhteinen";
            prize_fish_txt.text = "Kalastaa";



            Reward_title_txt.text = "Palkinnot";
            reward_collecting_lettter_text.text = "Kirjeiden kerääminen";
            reward_timeleft_txt.text = "Aikaa jäljellä:";
            // All five day labels get PÄIVÄ.
            reward_Day1_txt.text = "PÄIVÄ";
            reward_Day2_txt.text = "PÄIVÄ";
            reward_Day3_txt.text = "PÄIVÄ";
            reward_Day4_txt.text = "PÄIVÄ";
            reward_Day5_txt.text = "PÄIVÄ";
            reward_magicGift_txt.text = "taika lahjapaketti";


            mission_title_text.text = "TYÖSKENTELYT";
            mission_collecting_txt.text = "Kirjeiden kerääminen";
            mission_skip_btn_txt.text = "Ohita";


            free_coins_title_text.text = "vapaa Kolikot";
            watch_video_txt.text = "Katso video!";
            // The video description sentence runs over three labels, the last holding a single
            // word.
            watch_video_description1_txt.text = "Videon katselu antaa";
            watch_video_description2_txt.text = "Yksi seuraavista";
            watch_video_description3_txt.text = "palkinto-";
            watch_now_txt.text = "KATSO NYT!";
            watch_get_btn_txt.text = "Saada";



            Cat_select_btn_txt.text = "Seleccionar";
            dog_select_btn_txt.text = "Seleccionar";
            owl_select_btn_txt.text = "Seleccionar";
            turtle_select_btn_txt.text = "Seleccionar";


            exit_title_text.text = "Poistu";
            exit_description_text_1.text = "Haluatko todella";
            exit_description_text_2.text = "poistua?";

            Restore_btn_text.text = "Palauttaa";



            // 500 RAHAA is fixed pickup text.
            Coins_Gift_txt.text = "500 RAHAA";
            feather_gift_txt_1.text = "Kerätä";
            feather_gift_txt_2.text = "Enemmän lukituksen Peter!";
            Fish_gift_txt_1.text = "Kerätä";
            Fish_gift_txt_2.text = "Enemmän avata Tom!";
            Gem_gift_txt.text = "Kerää jalokivi elvyttää";
            Shield_gift_txt.text = "Kerää Shield tulla Invincible!";


            shield_screen_title_txt.text = "Kilpi";
            shield_screen_description_txt_1.text = "VOITTAA KYTKENTÄVÄ";
            // The 30-second duration is part of this caption.
            shield_screen_description_tx_2.text = "30 sekunnin ajan!";
            shield_screen_description_txt_3.text = "Kaksoisnapauttamalla käytä!";



            petLock_screen_title.text = "Avaa lemmikki";
            petLock_screen_description_1.text = "aquire";
            petLock_screen_description_2.text = "AUKIOLOISTA";
            petLock_screen_description_3.text = "LAHJAKORTIT KIINNI!";
            // 250 appears as text at the end of the pet lock caption.
            petLOck_btn_txt.text = "OSTA GIFT BOX FOR 250";


        }
        else if(lang.Equals("Greek"))
        {

            // Reached for "Greek". The strings use the Greek alphabet, apart from a few Latin
            // words left as they are, such as EMAIL and BEN.
            setting_title_txt.text = "Ρυθμίσεις";
            sett_On_btn_txt.text = "ΕΠΙ";
            sett_Off_btn_txt.text = "ΜΑΚΡΙΑ ΑΠΟ";
            Log_in_txt.text = "ΣΥΝΔΕΣΗ";
            Email_txt.text = "EMAIL";
            privacy_btn_txt.text = "Πολιτική Απορρήτου";



            getCoin_title_txt.text = "ΓΙΝΕΤΕ ΝΟΜΙΣΜΑΤΑ";
            Pink_box_heading_Text.text = "ΑΡΧΙΚΗ ΣΥΣΚΕΥΑΣΙΑ";
            // The pink box's second heading in Greek, assigned separately from
            // Pink_box_heading_Text.
            Pink_box_heading_Text_2.text =  "ΣΥΜΠΕΡΙΛΑΜΒΑΝΕ";
            Gems_Text.text =  "100 Πολύτιμοι λίθοι";
            Coins_Text.text = "100,000 Νομίσματα";
            innerbox1Text.text = "Λεπτά νομίσματα";
            innerbox2Text.text = "Δέσμη νομισμάτων";
            Innerbox3_Text_a.text = "Ολόκληρα τα μέρη";
            innerbox3_Text_b.text = "Νομίσματα";
            innerbox4_Text_a.text = "Φορτία κερμάτων";
            innerbox5_Text_a.text = "Μεγάλος τόνος";
            innerbox5_Text_b.text = "Νομίσματα";
            innerbox6_Text.text = "Τόνοι κερμάτων";



            Gem_title_Text.text = "ΠΑΡΕ ΠΕΤΡΑΔΙΑ";
            gem_innerbox_1_text.text = "Μικροπρεπής Πολύτιμοι λίθοι";
            gem_innerbox_2_text.text = "Μπουκέτο πολύτιμων λίθων";
            gem_innerbox_3_text_a.text = "Ολόκληρα τα μέρη";
            gem_innerbox_3_text_b.text = "Πολύτιμοι λίθοι";
            gem_innerbox_4_text.text = "Τόνοι των πολύτιμων λίθων";




            free_coin_text.text = "Ελεύθερος";

            // The four character title labels get a mix of Greek words and a Latin name in this
            // branch, each as its own literal.
            tom_title_txt.text = "ΚΑΠΟΙΟΣ";
            ben_title_txt.text = "BEN";
            peter_title_txt.text = "Πέτρος";
            jack_title_txt.text = "γρύλος";


            slow_steady_txt.text = "Αργή και σταθερή κερδίζει τον αγώνα!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "Αγαπώ τα οστά! Βοήθησέ με";
            ben_txt2.text = "Κερδίζετε νομίσματα για να μπορώ να φτάσω";
            ben_txt3.text = "Ζουμερά οστά για δείπνο";


            tom_txt.text = "Μπορώ να σας βοηθήσω να κερδίσετε νομίσματα,";
            tom_txt2.text = "Αν υποσχεθείτε να μου τρίψετε";
            tom_txt3.text = "Κοιλιά μετά από μας";
            tom_txt4.text = "Έγινε.";



            booster_txt.text = "Ενισχυτές";


            Gift_title_txt.text = "Συσκευασία δώρου";
            open_gift_text.text = "Ανοίξτε ένα δώρο τώρα!";
            prize_list_btn_txt.text = "Λίστα βραβείων";
            buy_gift_btn_txt.text = "αγορά";



            shield_title_text.text = "Ασπίδα";
            get_shield_text.text = "Πάρτε ασπίδα και να γίνει";
            invulerable_text.text = "άτρωτος";
            buy_shield_btn_txt.text = "αγορά";


            Magnet_title.text = "Μαγνήτης";
            upgrade_to_attract_txt.text =  "Αναβάθμιση Για να προσελκύσετε κέρματα για";
            magnet_longer_txt.text = "μακρύτερα!";
            buy_magnet_btn_txt.text = "αγορά";




            double_jump_title.text = "Διπλό άλμα";
            double_jump_description_1.text = "Αναβαθμίστε το διπλό άλμα αποφύγετε";
            double_jump_description_2.text = "Εμπόδια περισσότερο!";
            buy_jump_btn_txt.text = "αγορά";


            score_boost_title.text = "Βελτίωση βαθμολογίας";
            score_boost_description_1.text = "Αναβάθμιση σε διπλό σκορ";
            score_boost_description_2.text = "μακρύτερα!";
            buy_score_btn_txt.text = "αγορά";


            coin_boost_title.text = "ΚΕΡΔΙΣΤΕ ΝΟΜΙΣΜΑ";
            buy_coin_btn_txt.text = "αγορά";
            coin_boost_description_1.text = "Αναβάθμιση σε διπλό νόμισμα";
            coin_boost_description_2.text = "μακρύτερα!";



            // Kids mode tile: title, the two description lines and the info caption, in Greek.
            kids_mode_title_text.text = "Παιδική λειτουργία";
            kids_mode_description1_text.text = "ΣΧΕΔΙΑΣΜΕΝΟ ΓΙΑ";
            kids_mode_description2_text.text = "ΑΣΦΑΛΗ ΠΑΙΧΝΙΔΙΑ";
            kids_info_btn_text.text = "Πληροφορίες";


            kids_mode_panel_heading_text.text = "Παιδική λειτουργία";
            kids_mode_panel_descr_1_text.text = "- Καταργήστε πλήρως διαφημίσεις.";
            kids_mode_panel_descr_2_text.text = "- Ενεργοποιήστε τα χαρακτηριστικά ασφαλείας.";
            kids_mode_panel_descr_3_text.text = "- Ξεκλειδώνει την ικανότητα να ";
            kids_mode_panel_descr_3_text_b.text = "αγοράζει χαρακτήρες με νομίσματα";
            kids_mode_panel_descr_4_text.text = "- Αφαιρεί τα πετράδια και τα μετατρέπει ";
            kids_mode_panel_descr_4_text_b.text = "σε 1000 κέρματα ανά κόσμημα.";
            kids_mode_panel_descr_5_text.text = "- 100,000 νομίσματα.";

            more_btn_txt.text = "ΠΕΡΙΣΣΟΤΕΡΟ";
            shop_free_btn_txt.text = "ΕΛΕΥΘΕΡΟΣ";


            prize_title_txt.text = "Λίστα βραβείων";
            coinplus_txt.text = "Κέρμα+";
            rare_txt.text = "σπάνιος";
            prize_gems_txt.text = "Πολύτιμοι λίθοι";
            prize_coin_text.text = "Κέρμα";
            prize_special_txt.text = "Ειδικός";
            prize_shield_txt.text = "Ασπίδα";
            prize_feather_text.text = "Φτερά";
            prize_common_txt.text = "Κοινός";
            prize_fish_txt.text = "Ψάρι";



            Reward_title_txt.text = "Ανταμοιβές";
            reward_collecting_lettter_text.text = "Συλλογή Γραμμάτων";
            reward_timeleft_txt.text = "Υπολειπόμενος χρόνος:";
            // All five day labels get ΗΜΕΡΑ.
            reward_Day1_txt.text = "ΗΜΕΡΑ";
            reward_Day2_txt.text = "ΗΜΕΡΑ";
            reward_Day3_txt.text = "ΗΜΕΡΑ";
            reward_Day4_txt.text = "ΗΜΕΡΑ";
            reward_Day5_txt.text = "ΗΜΕΡΑ";
            reward_magicGift_txt.text = "μαγεία συσκευασία δώρου";


            mission_title_text.text = "ΑΠΟΣΤΟΛΕΣ";
            mission_collecting_txt.text = "Συλλογή Γραμμάτων";
            mission_skip_btn_txt.text = "ΠΑΡΑΛΕΙΠΩ";


            free_coins_title_text.text = "ΔΩΡΕΑΝ ΝΟΜΙΣΜΑΤΑ";
            watch_video_txt.text = "ΠΡΟΣΟΧΗ ΕΝΑ ΒΙΝΤΕΟ!";
            watch_video_description1_txt.text = "Παρακολουθώντας το βίντεο θα δώσει";
            watch_video_description2_txt.text = "Εσείς ένα από τα ακόλουθα";
            watch_video_description3_txt.text = "βραβείο";
            watch_now_txt.text = "ΠΑΡΑΚΟΛΟΥΘΗΣΕΤΕ ΤΩΡΑ!";
            watch_get_btn_txt.text = "Παίρνω";



            Cat_select_btn_txt.text = "Επιλέγω";
            dog_select_btn_txt.text = "Επιλέγω";
            owl_select_btn_txt.text = "Επιλέγω";
            turtle_select_btn_txt.text = "Επιλέγω";


            exit_title_text.text = "Εξοδος";
            // The exit question is split over two labels; in this branch the second part has no
            // question mark.
            exit_description_text_1.text = "Θέλετε πραγματικά";
            exit_description_text_2.text = "Να βγείτε";

            Restore_btn_text.text = "Επαναφέρω";



            // 500 ΝΟΜΙΣΜΑΤΑ is fixed text in the pickup caption.
            Coins_Gift_txt.text = "500 ΝΟΜΙΣΜΑΤΑ";
            feather_gift_txt_1.text = "Συλλέγω";
            feather_gift_txt_2.text = "Περισσότερα για να ξεκλειδώσετε τον Πέτρο!";
            Fish_gift_txt_1.text = "Συλλέγω";
            Fish_gift_txt_2.text = "Περισσότερα για να ξεκλειδώσετε το Tom!";
            Gem_gift_txt.text = "Συλλέξτε το Gem για να αναβιώσει";
            Shield_gift_txt.text = "Συλλέξτε την ασπίδα για να γίνετε άκαρδος!";


            shield_screen_title_txt.text = "Ασπίδα";
            shield_screen_description_txt_1.text = "ΓΙΝΕΤΕ ΑΣΘΕΝΗ";
            // The shield duration caption mixes the digits 30 with Latin text, all in one literal.
            shield_screen_description_tx_2.text = "ΓΙΑ 30 SECONDS!";
            shield_screen_description_txt_3.text = "Κάντε διπλό πάτημα για να το χρησιμοποιήσετε!";



            petLock_screen_title.text = "Ξεκλειδώστε το κατοικίδιο ζώο";
            petLock_screen_description_1.text = "Aquire";
            petLock_screen_description_2.text = "ΑΠΟ ΤΟ ΑΝΟΙΓΜΑ";
            petLock_screen_description_3.text = "ΧΑΡΑΚΤΗΡΙΣΤΙΚΑ ΔΩΡΩΝ ΓΙΑ ΑΠΛΟΥΣΤΕΡΑ!";
            // The pet lock button caption ends with 250 as text.
            petLOck_btn_txt.text = "ΑΓΟΡΑΣΤΕ ΤΟ ΔΑΧΤΥΛΙΔΙ ΓΙΑ ΤΟ 250";

        }
        else if(lang.Equals("German"))
        {




            // Reached for "German".
            setting_title_txt.text = "Einstellungen";
            sett_On_btn_txt.text = "AUF";
            sett_Off_btn_txt.text = "OFF";
            Log_in_txt.text = "EINLOGGEN";
            Email_txt.text = "EMAIL";
            privacy_btn_txt.text = "Datenschutz-Bestimmungen";



            getCoin_title_txt.text = "ERHALTEN SIE MÜNZEN";
            Pink_box_heading_Text.text = "ANFÄNGER PACKET";
            Pink_box_heading_Text_2.text = "INKLUSIVE";
            Gems_Text.text =  "100 Edelsteine";
            // "100,000 MÜNZEN" carries its figure as text, with a comma separator.
            Coins_Text.text = "100,000 MÜNZEN";
            innerbox1Text.text = "Kleine Münzen";
            innerbox2Text.text = "Münzenbündel";
            Innerbox3_Text_a.text = "Ganze viel";
            innerbox3_Text_b.text = "Münzen";
            innerbox4_Text_a.text = "Viele Münzen";
            innerbox5_Text_a.text = "Mega Tonne von";
            innerbox5_Text_b.text = "Münzen";
            innerbox6_Text.text = "Tonnen von Münzen";



            Gem_title_Text.text = "Holen Sie sich Edelsteine";
            gem_innerbox_1_text.text = "Kleine Edelsteine";
            gem_innerbox_2_text.text = "Bündel von Edelsteinen";
            gem_innerbox_3_text_a.text = "Ganze viel";
            gem_innerbox_3_text_b.text = "Edelsteine";
            gem_innerbox_4_text.text = "Tonnen von Edelsteinen";




            free_coin_text.text = "Frei";

            tom_title_txt.text = "TOM";
            ben_title_txt.text = "BEN";
            peter_title_txt.text = "PETER";
            jack_title_txt.text = "JACK";


            slow_steady_txt.text = "Langsam und stetig gewinnt das Rennen!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";



            // Ben's three-line speech in German; each line is cut by hand to match the others in
            // reading order.
            ben_txt.text = "Ich liebe Knochen! helfen Sie mir";
            ben_txt2.text = "verdienen Münzen so kann ich";
            ben_txt3.text = "saftige Knochen für das Abendessen";



            tom_txt.text = "Ich kann Ihnen Münzen bekommen helfen,";
            tom_txt2.text = "wenn du versprichst mir zu reiben";
            tom_txt3.text = "Bauch, nachdem wir sind";
            tom_txt4.text = "getan.";



            booster_txt.text = "Booster";



            Gift_title_txt.text = "Geschenkkarton";
            open_gift_text.text = "Öffnen Sie ein Geschenk jetzt!";
            prize_list_btn_txt.text = "Preisliste";
            buy_gift_btn_txt.text = "kaufen";


            shield_title_text.text = "abschirmen";
            get_shield_text.text = "Erhalten Schild und werden";
            invulerable_text.text = "unverwundbar";
            buy_shield_btn_txt.text = "kaufen";


            Magnet_title.text =  "Magnet";
            upgrade_to_attract_txt.text =  "Upgrade Münzen Um zu gewinnen für";
            magnet_longer_txt.text =  "mehr!";
            buy_magnet_btn_txt.text =  "kaufen";




            double_jump_title.text = "Doppelsprung";
            double_jump_description_1.text = "Upgrade-Doppelsprung zu vermeiden";
            double_jump_description_2.text = "Hindernisse mehr!";
            buy_jump_btn_txt.text = "kaufen";


            score_boost_title.text = "Partitur Auftrieb";
            score_boost_description_1.text = "Upgrade auf Doppel Punktzahl";
            score_boost_description_2.text = "mehr!";
            buy_score_btn_txt.text = "kaufen";


            coin_boost_title.text = "Münze Auftrieb";
            buy_coin_btn_txt.text = "kaufen";
            coin_boost_description_1.text = "Upgrade-Münze zu verdoppeln";
            coin_boost_description_2.text = "mehr!";



            kids_mode_title_text.text = "Kindermodus";
            kids_mode_description1_text.text = "Entwickelt für";
            kids_mode_description2_text.text = "sicheres Spiel";
            kids_info_btn_text.text = "Info";


            kids_mode_panel_heading_text.text = "Kindermodus";
            kids_mode_panel_descr_1_text.text = "- vollständig entfernen Anzeigen.";
            kids_mode_panel_descr_2_text.text = "- Aktivieren Sie Sicherheitsmerkmale.";
            kids_mode_panel_descr_3_text.text = "- Unlocks Fähigkeit Zeichen ";
            kids_mode_panel_descr_3_text_b.text = "mit Münzen zu kaufen";
            kids_mode_panel_descr_4_text.text = "- Entfernt Edelsteine \u200B\u200Bund wandelt";
            kids_mode_panel_descr_4_text_b.text = " sie in 1000 Münzen pro gem.";
            kids_mode_panel_descr_5_text.text = "- 100,000 coins.";

            more_btn_txt.text = "MEHR";
            shop_free_btn_txt.text = "FREI";


            prize_title_txt.text = "Preisliste";
            coinplus_txt.text = "Münze+";
            rare_txt.text = "Selten";
            prize_gems_txt.text = "Edelsteine";
            prize_coin_text.text = "Münze";
            prize_special_txt.text = "Besondere";
            prize_shield_txt.text = "Schild";
            prize_feather_text.text = "Gefieder";
            prize_common_txt.text = "Verbreitet";
            prize_fish_txt.text = "Fisch";



            Reward_title_txt.text = "Belohnt";
            reward_collecting_lettter_text.text = "Sammeln von Briefen";
            reward_timeleft_txt.text = "Übrige Zeit:";
            // All five day labels get TAG.
            reward_Day1_txt.text = "TAG";
            reward_Day2_txt.text = "TAG";
            reward_Day3_txt.text = "TAG";
            reward_Day4_txt.text = "TAG";
            reward_Day5_txt.text = "TAG";
            reward_magicGift_txt.text = "Magie Geschenkbox";


            mission_title_text.text = "MISSIONEN";
            mission_collecting_txt.text = "Sammeln von Briefen";
            mission_skip_btn_txt.text = "ÜBERSPRINGEN";


            free_coins_title_text.text = "FREIE MÜNZEN";
            watch_video_txt.text = "EIN VIDEO ANGUCKEN !";
            watch_video_description1_txt.text = "Das Video anschauen wird geben";
            watch_video_description2_txt.text = "Sie eines der folgenden";
            watch_video_description3_txt.text = "Preis-";
            watch_now_txt.text = "SCHAU JETZT!";
            watch_get_btn_txt.text = "Bekommen";



            Cat_select_btn_txt.text = "Wählen";
            dog_select_btn_txt.text = "Wählen";
            owl_select_btn_txt.text = "Wählen";
            turtle_select_btn_txt.text = "Wählen";


            exit_title_text.text = "Ausgang";
            exit_description_text_1.text = "Willst du wirklich";
            exit_description_text_2.text = "beenden?";

            Restore_btn_text.text = "Wiederherstellen";



            // 500 MÜNZEN is fixed pickup text.
            Coins_Gift_txt.text = "500 MÜNZEN";
            feather_gift_txt_1.text = "Sammeln";
            feather_gift_txt_2.text = "Mehr, um Peter zu entschlüsseln!";
            Fish_gift_txt_1.text = "Sammeln";
            Fish_gift_txt_2.text = "Mehr zu entriegeln Tom!";
            Gem_gift_txt.text = "Sammle Gem zu beleben";
            Shield_gift_txt.text = "Sammle Schild, um unbesiegbar zu werden!";


            shield_screen_title_txt.text = "Schild";
            shield_screen_description_txt_1.text = "WERDEN INVINCIBILE";
            // FÜR 30 SEKUNDEN carries the duration as literal text.
            shield_screen_description_tx_2.text = "FÜR 30 SEKUNDEN!";
            shield_screen_description_txt_3.text = "Doppelter Hahn zu verwenden!";



            petLock_screen_title.text = "Unlock Haustier";
            petLock_screen_description_1.text = "Wilde";
            petLock_screen_description_2.text = "AUS ÖFFNUNG";
            petLock_screen_description_3.text = "GESCHENKKÄSTEN ZUM UNLOCK!";
            // The pet lock button caption in German ends with the price 250.
            petLOck_btn_txt.text = "KAUFEN SIE GESCHENKKASTEN FÜR 250";


        }
        else if(lang.StartsWith("Chinese"))
        {

            // Runs for both Chinese enum members through the StartsWith test, so devices set to
            // either variant get the same strings.
            setting_title_txt.text = "设置";
            sett_On_btn_txt.text = "上";
            sett_Off_btn_txt.text = "关闭";
            Log_in_txt.text = "登录";
            Email_txt.text = "电子邮件";
            privacy_btn_txt.text = "隐私政策";



            getCoin_title_txt.text = "获得硬币";
            Pink_box_heading_Text.text = "入门包";
            Pink_box_heading_Text_2.text = "包括";
            Gems_Text.text = "100 宝石";
            // Coins_Text is "100,000 硬币", with the figure fixed in the string.
            Coins_Text.text = "100,000 硬币";
            innerbox1Text.text = "小硬币";
            innerbox2Text.text = "一堆硬币";
            Innerbox3_Text_a.text = "整个很多";
            innerbox3_Text_b.text = "硬币";
            innerbox4_Text_a.text = "负载硬币";
            innerbox5_Text_a.text = "兆吨";
            innerbox5_Text_b.text = "硬币";
            innerbox6_Text.text = "吨硬币";



            Gem_title_Text.text = "获得宝石";
            gem_innerbox_1_text.text = "小宝石";
            gem_innerbox_2_text.text = "一束宝石";
            gem_innerbox_3_text_a.text = "整个很多";
            gem_innerbox_3_text_b.text = "宝石";
            gem_innerbox_4_text.text = "宝石宝石";



            free_coin_text.text = "自由";

            // The character titles are written in Chinese characters in this branch.
            tom_title_txt.text = "汤姆";
            ben_title_txt.text = "本";
            peter_title_txt.text = "彼得";
            jack_title_txt.text = "插口";


            slow_steady_txt.text = "踏实和稳重是赢得比赛的关键！";
            peter_ho_ho_txt.text = "何浩！哈哈哈！何浩";
            peter_ho_ho_txt_2.text = "何浩！哈哈哈！何浩";



            ben_txt.text = "我爱骨头！帮我";
            ben_txt2.text = "赚钱，所以我可以得到";
            ben_txt3.text = "多汁的骨头为晚餐";



            tom_txt.text = "我可以帮你拿硬币，";
            tom_txt2.text = "如果你承诺擦我的";
            tom_txt3.text = "肚子后我们是";
            tom_txt4.text = "完成了.";


            booster_txt.text = "助推器";


            Gift_title_txt.text = "礼物盒";
            open_gift_text.text = "现在打开礼物！";
            prize_list_btn_txt.text = "奖品名单";
            buy_gift_btn_txt.text = "购买";



            shield_title_text.text = "屏蔽";
            get_shield_text.text = "得到盾，成为";
            invulerable_text.text = "无敌";
            buy_shield_btn_txt.text = "购买";


            Magnet_title.text =  "磁铁";
            upgrade_to_attract_txt.text =  "升级为了吸引硬币";
            magnet_longer_txt.text =  "更长！";
            buy_magnet_btn_txt.text =  "购买";




            double_jump_title.text = "双打";
            double_jump_description_1.text = "升级双跳避免";
            double_jump_description_2.text = "障碍更长！";
            buy_jump_btn_txt.text = "购买";


            score_boost_title.text = "得分提升";
            score_boost_description_1.text = "升级到双分";
            score_boost_description_2.text = "更长！";
            buy_score_btn_txt.text = "购买";


            coin_boost_title.text = "硬币升值";
            buy_coin_btn_txt.text = "购买";
            coin_boost_description_1.text = "升级到双币";
            coin_boost_description_2.text = "更长！";



            kids_mode_title_text.text = "孩子模式";
            kids_mode_description1_text.text = "设计";
            kids_mode_description2_text.text = "安全游戏";
            kids_info_btn_text.text = "信息";


            kids_mode_panel_heading_text.text = "孩子模式";
            kids_mode_panel_descr_1_text.text = "- 完全删除广告.";
            kids_mode_panel_descr_2_text.text = "- 激活安全功能.";
            kids_mode_panel_descr_3_text.text = "- 解锁用硬币购买";
            kids_mode_panel_descr_3_text_b.text = "角色的能力";
            kids_mode_panel_descr_4_text.text = "- 删除宝石，并将它们转换成";
            kids_mode_panel_descr_4_text_b.text = "每个宝石1000个硬币";
            // Here the kids panel figure is written "100.000", with a period separator, as literal
            // text.
            kids_mode_panel_descr_5_text.text = "- 100.000 硬币.";

            more_btn_txt.text = "更多";
            shop_free_btn_txt.text = "自由";


            prize_title_txt.text = "奖品名单";
            coinplus_txt.text = "硬币+";
            rare_txt.text = "罕见";
            prize_gems_txt.text = "宝石";
            prize_coin_text.text = "硬币";
            prize_special_txt.text = "特别";
            prize_shield_txt.text = "屏蔽";
            prize_feather_text.text = "羽毛";
            prize_common_txt.text = "共同";
            prize_fish_txt.text = "鱼";



            Reward_title_txt.text = "奖励";
            reward_collecting_lettter_text.text = "收集信件";
            reward_timeleft_txt.text = "剩下的时间：";
            // All five day labels get the single character 天.
            reward_Day1_txt.text = "天";
            reward_Day2_txt.text = "天";
            reward_Day3_txt.text = "天";
            reward_Day4_txt.text = "天";
            reward_Day5_txt.text = "天";
            reward_magicGift_txt.text = "魔法礼物盒";


            mission_title_text.text = "任务";
            mission_collecting_txt.text = "收集信件";
            mission_skip_btn_txt.text = "跳跃";


            free_coins_title_text.text = "免费硬币";
            watch_video_txt.text = "观看视频！";
            watch_video_description1_txt.text = "看视频会给";
            watch_video_description2_txt.text = "你是以下之一";
            watch_video_description3_txt.text = "奖";
            watch_now_txt.text = "立即观看";
            watch_get_btn_txt.text = "得到";



            Cat_select_btn_txt.text = "选择";
            dog_select_btn_txt.text = "选择";
            owl_select_btn_txt.text = "选择";
            turtle_select_btn_txt.text = "选择";


            exit_title_text.text = "出口";
            exit_description_text_1.text = "你真的想要";
            exit_description_text_2.text = "退出？";

            Restore_btn_text.text = "恢复";


            // "500币" has no space between number and word; the spacing is whatever the literal
            // holds.
            Coins_Gift_txt.text = "500币";
            feather_gift_txt_1.text = "搜集";
            feather_gift_txt_2.text = "更多的解锁彼得!";
            Fish_gift_txt_1.text = "搜集";
            Fish_gift_txt_2.text = "更多的解锁汤姆！";
            Gem_gift_txt.text = "收集宝石复兴";
            Shield_gift_txt.text = "收集盾牌成为无敌！";


            shield_screen_title_txt.text = "屏蔽";
            shield_screen_description_txt_1.text = "成为INVICIBILE";
            // The 30-second duration is written into this caption as "30秒".
            shield_screen_description_tx_2.text = "30秒！";
            shield_screen_description_txt_3.text = "双击使用！";



            petLock_screen_title.text = "解锁宠物";
            petLock_screen_description_1.text = "AQUIRE";
            petLock_screen_description_2.text = "从开放";
            petLock_screen_description_3.text = "礼物盒解锁！";
            // The pet lock button caption ends with 250.
            petLOck_btn_txt.text = "购买礼品盒250";
        }
        else if(lang.Equals("Japanese"))
        {

            // Reached for "Japanese".
            setting_title_txt.text = "設定";
            sett_On_btn_txt.text = "に";
            sett_Off_btn_txt.text = "オフ";
            Log_in_txt.text = "ログイン";
            Email_txt.text = "Eメール";
            privacy_btn_txt.text = "個人情報保護方針";


            
            getCoin_title_txt.text = "金を得る";
            Pink_box_heading_Text.text = "スターターパック";
            Pink_box_heading_Text_2.text = "インクルード";
            Gems_Text.text = "100 宝石類";
            // Coins_Text is "100,000 コイン", a fixed string.
            Coins_Text.text = "100,000 コイン";
            innerbox1Text.text = "小銭";
            innerbox2Text.text = "コイン束";
            Innerbox3_Text_a.text = "たくさんの";
            innerbox3_Text_b.text = "コイン";
            innerbox4_Text_a.text = "硬貨の積み荷";
            innerbox5_Text_a.text = "メガトンの";
            innerbox5_Text_b.text = "コイン";
            innerbox6_Text.text = "トンのコイン";


           
            Gem_title_Text.text = "宝石を手に入れる";
            gem_innerbox_1_text.text = "ペティジェムズ";
            gem_innerbox_2_text.text = "宝石の束";
            gem_innerbox_3_text_a.text = "たくさんの";
            gem_innerbox_3_text_b.text = "宝石類";
            gem_innerbox_4_text.text = "トンの宝石";




            free_coin_text.text = "無料";

            // The character titles are given in katakana.
            tom_title_txt.text = "トム";
            ben_title_txt.text = "ベン";
            peter_title_txt.text = "ピーター";
            jack_title_txt.text = "ジャック";


            slow_steady_txt.text = "遅く着実にレースに勝つ！";
            peter_ho_ho_txt.text = "ホーホー！ほほほ！ホーホー";
            peter_ho_ho_txt_2.text = "ホーホー！ほほほ！ホーホー";


            ben_txt.text = "私は骨が大好き！助けて";
            ben_txt2.text = "私が得ることができるようにコインを得る";
            ben_txt3.text = "夕食のためのジューシーな骨";


            tom_txt.text = "私はコインを手に入れることができます";
            tom_txt2.text = "あなたが私のことをこすると約束したら";
            tom_txt3.text = "私たちの後に腹";
            tom_txt4.text = "完了しました";


            booster_txt.text = "ブースター";


            Gift_title_txt.text = "ギフト用の箱";
            open_gift_text.text = "今すぐギフトを開く！";
            prize_list_btn_txt.text = "賞品リスト";
            buy_gift_btn_txt.text = "購入";



            shield_title_text.text = "シールド";
            get_shield_text.text = "シールドを獲得して";
            invulerable_text.text = "傷つかない";
            buy_shield_btn_txt.text = "購入";


            Magnet_title.text = "磁石";
            upgrade_to_attract_txt.text = "アップグレードコインを引き寄せるため";
            magnet_longer_txt.text = "より長いです！";
            buy_magnet_btn_txt.text = "購入";




            double_jump_title.text = "ダブルジャンプ";
            double_jump_description_1.text = "アップグレードダブルジャンプ回避";
            double_jump_description_2.text = "もっと長い障害！";
            buy_jump_btn_txt.text = "購入";


            score_boost_title.text = "スコアブースト";
            score_boost_description_1.text = "ダブルスコアにアップグレードする";
            score_boost_description_2.text = "より長いです！!";
            buy_score_btn_txt.text = "購入";


            coin_boost_title.text = "コインブースト";
            buy_coin_btn_txt.text = "購入";
            coin_boost_description_1.text = "ダブルコインにアップグレード";
            coin_boost_description_2.text = "より長いです！";




            kids_mode_title_text.text = "キッズモード";
            kids_mode_description1_text.text = "設計された";
            kids_mode_description2_text.text = "安全なゲーム";
            kids_info_btn_text.text = "情報";


            kids_mode_panel_heading_text.text = "キッズモード";
            kids_mode_panel_descr_1_text.text = "- 広告を完全に削除します";
            kids_mode_panel_descr_2_text.text = "- 安全機能を有効にする";
            // The Japanese item three is split in the middle of a word, between the last character
            // of this label and the first of kids_mode_panel_descr_3_text_b. The halves are placed
            // by the layout, not joined by the code.
            kids_mode_panel_descr_3_text.text = "- コインでキャラクターを購";
            kids_mode_panel_descr_3_text_b.text = "入する能力を解き放つ";
            kids_mode_panel_descr_4_text.text = "- 宝石を取り除き、宝石1個につ";
            kids_mode_panel_descr_4_text_b.text = "き1000個のコインに変換する";
            kids_mode_panel_descr_5_text.text = "- 100,000コイン";

            more_btn_txt.text = "もっと";
            shop_free_btn_txt.text = "無料";



            prize_title_txt.text = "賞品リスト";
            coinplus_txt.text = "コイン+";
            rare_txt.text = "まれな";
            prize_gems_txt.text = "宝石類";
            prize_coin_text.text = "コイン";
            prize_special_txt.text = "特別";
            prize_shield_txt.text = "シールド";
            prize_feather_text.text = "羽毛";
            prize_common_txt.text = "一般";
            prize_fish_txt.text = "魚";



            Reward_title_txt.text = "報酬";
            reward_collecting_lettter_text.text = "手紙を集める";
            reward_timeleft_txt.text = "残り時間：";
            // All five day labels get 日.
            reward_Day1_txt.text = "日";
            reward_Day2_txt.text = "日";
            reward_Day3_txt.text = "日";
            reward_Day4_txt.text = "日";
            reward_Day5_txt.text = "日";
            reward_magicGift_txt.text = "マジックギフト用の箱";


            mission_title_text.text = "ミッション";
            mission_collecting_txt.text = "手紙を集める";
            mission_skip_btn_txt.text = "スキップ";


            free_coins_title_text.text = "無料コイン";
            watch_video_txt.text = "ビデオを見る！";
            watch_video_description1_txt.text = "ビデオを見て与えるだろう";
            watch_video_description2_txt.text = "あなたは次のいずれかです";
            watch_video_description3_txt.text = "賞";
            watch_now_txt.text = "今見る！";
            watch_get_btn_txt.text = "取得する";



            Cat_select_btn_txt.text = "選択";
            dog_select_btn_txt.text = "選択";
            owl_select_btn_txt.text = "選択";
            turtle_select_btn_txt.text = "選択";


            exit_title_text.text = "出口";
            exit_description_text_1.text = "あなたは本当に欲しいですか";
            exit_description_text_2.text = "出る？";

            Restore_btn_text.text = "リストア";



            // "500コイン" has no space between number and word.
            Coins_Gift_txt.text = "500コイン";
            feather_gift_txt_1.text = "収集する";
            feather_gift_txt_2.text = "ピーターを解放するためにもっと！";
            Fish_gift_txt_1.text = "収集する";
            Fish_gift_txt_2.text = "トムのロックを解除するより！";
            Gem_gift_txt.text = "復活のために宝石を収集する";
            Shield_gift_txt.text = "シールドを集めて無敵になる！";



            shield_screen_title_txt.text = "シールド";
            shield_screen_description_txt_1.text = "INVINCIBILEになる";
            // The 30-second duration is literal text in this caption.
            shield_screen_description_tx_2.text = "30秒間！";
            shield_screen_description_txt_3.text = "使用するにはダブルタップ！";



            petLock_screen_title.text = "ペットのロック解除";
            petLock_screen_description_1.text = "アクワイヤ";
            petLock_screen_description_2.text = "開店から";
            petLock_screen_description_3.text = "ギフトボックスを解除する！";
            // The price 250 comes first in this caption.
            petLOck_btn_txt.text = "250のギフトボックスを購入する";
        }
        else if(lang.Equals("Italian"))
        {

            // Reached for "Italian".
            setting_title_txt.text = "impostazioni";
            sett_On_btn_txt.text ="SOPRA";
            sett_Off_btn_txt.text = "Spento";
            Log_in_txt.text = "ACCESSO";
            Email_txt.text =  "E-MAIL";
            privacy_btn_txt.text = "politica sulla riservatezza";



            getCoin_title_txt.text = "OTTIENI MONETE";
            Pink_box_heading_Text.text = "PACCHETTO STARTER";
            Pink_box_heading_Text_2.text = "Includere";
            Gems_Text.text = "100 Gemme";
            // "100,000 Monete" holds the coin figure as text.
            Coins_Text.text = "100,000 Monete";
            innerbox1Text.text = "Piccole monete";
            innerbox2Text.text = "Mazzo di monete";
            Innerbox3_Text_a.text = "Interi lotti di";
            innerbox3_Text_b.text = "Monete";
            innerbox4_Text_a.text = "Un sacco di monete";
            innerbox5_Text_a.text = "Mega tonnellata di";
            innerbox5_Text_b.text = "Monete";
            innerbox6_Text.text = "Tonnellate di monete";


            Gem_title_Text.text = "Ottenere gemme";
            gem_innerbox_1_text.text = "Piccole Gemme";
            gem_innerbox_2_text.text = "Mazzo di gemme";
            gem_innerbox_3_text_a.text = "Interi lotti di";
            gem_innerbox_3_text_b.text = "Gemme";
            gem_innerbox_4_text.text = "Tonnellate di gemme";




            free_coin_text.text = "Gratuito";

            tom_title_txt.text =  "Tom";
            ben_title_txt.text = "Ben";
            // Peter's title is written in Italian here, while the other three names keep their
            // usual spelling.
            peter_title_txt.text = "Pietro";
            jack_title_txt.text = "Jack";


            slow_steady_txt.text = "Chi va piano va sano e va lontano!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "Amo le ossa! Aiutami";
            ben_txt2.text = "Guadagnare monete in modo da poter ottenere";
            // The trailing space at the end of this literal is part of ben_txt3's text.
            ben_txt3.text = "Succose ossa per cena ";


            tom_txt.text = "Posso aiutarti a ottenere monete";
            tom_txt2.text = "Se prometti di strofinare il mio";
            tom_txt3.text = "Pancia dopo che siamo";
            tom_txt4.text = "fatto.";



            booster_txt.text = "Boschi";


            Gift_title_txt.text = "Pacco regalo";
            open_gift_text.text = "Apri un regalo adesso!";
            prize_list_btn_txt.text = "Elenco dei premi";
            buy_gift_btn_txt.text = "Acquistare";



            shield_title_text.text = "Scudo";
            get_shield_text.text = "Prendi Scudo e diventi";
            invulerable_text.text = "invulnerabile";
            buy_shield_btn_txt.text = "acquistare";


            Magnet_title.text =  "Magnete";
            upgrade_to_attract_txt.text =  "Aggiornamento Per attirare monete per";
            magnet_longer_txt.text =  "più a lungo!";
            buy_magnet_btn_txt.text =  "acquistare";




            double_jump_title.text = "Salto DOPPIO";
            double_jump_description_1.text = "Aggiorna il doppio salto";
            double_jump_description_2.text = "Ostacoli più a lungo!";
            buy_jump_btn_txt.text = "acquistare";


            score_boost_title.text = "SCORRIMENTO";
            score_boost_description_1.text = "Aggiorna il doppio punteggio";
            score_boost_description_2.text = "più a lungo!";
            buy_score_btn_txt.text = "acquistare";


            coin_boost_title.text = "Spinta della moneta";
            buy_coin_btn_txt.text = "acquistare";
            coin_boost_description_1.text = "Aggiorna la doppia moneta";
            coin_boost_description_2.text = "più a lungo!";


            kids_mode_title_text.text = "Modalità bambini";
            kids_mode_description1_text.text = "DISEGNATO PER";
            kids_mode_description2_text.text = "GIOCO SICURO";
            kids_info_btn_text.text = "INFORMAZIONI";


            kids_mode_panel_heading_text.text = "Modalità bambini";
            kids_mode_panel_descr_1_text.text = "- Rimuovi completamente gli annunci.";
            kids_mode_panel_descr_2_text.text = "- Attivare le funzioni di sicurezza.";
            kids_mode_panel_descr_3_text.text = "- Sblocca la capacità di ";
            kids_mode_panel_descr_3_text_b.text = "acquistare personaggi con monete";
            // Item four is split after a trailing space, with the per-gem rate of 1000 coins
            // written into the _b label as text.
            kids_mode_panel_descr_4_text.text = "- Rimuove le gemme e le converte ";
            kids_mode_panel_descr_4_text_b.text = "in 1000 monete per gemma.";
            kids_mode_panel_descr_5_text.text = "- 100,000 monete.";

            more_btn_txt.text = "DI PIÙ";
            shop_free_btn_txt.text = "GRATUITO";


            prize_title_txt.text = "Elenco dei premi";
            coinplus_txt.text = "moneta+";
            rare_txt.text = "Raro";
            prize_gems_txt.text = "Gemme";
            prize_coin_text.text = "Moneta";
            prize_special_txt.text = "Speciale";
            prize_shield_txt.text = "Scudo";
            prize_feather_text.text = "Piume";
            prize_common_txt.text = "Comune";
            prize_fish_txt.text = "Pesce";


            Reward_title_txt.text = "Ricompense";
            reward_collecting_lettter_text.text = "Raccolta di lettere";
            reward_timeleft_txt.text = "Tempo rimasto:";
            // All five day labels get GIORNO.
            reward_Day1_txt.text = "GIORNO";
            reward_Day2_txt.text = "GIORNO";
            reward_Day3_txt.text = "GIORNO";
            reward_Day4_txt.text = "GIORNO";
            reward_Day5_txt.text = "GIORNO";
            reward_magicGift_txt.text = "Magia pacco regalo";


            mission_title_text.text = "MISSIONI";
            mission_collecting_txt.text = "Raccolta di lettere";
            mission_skip_btn_txt.text = "SALTA";


            free_coins_title_text.text = "MONETE GRATIS";
            watch_video_txt.text = "GUARDA UN VIDEO !";
            watch_video_description1_txt.text = "Guardare il video darà";
            watch_video_description2_txt.text = "Uno dei seguenti";
            watch_video_description3_txt.text = "premio";
            watch_now_txt.text = "GUARDA ORA";
            watch_get_btn_txt.text = "OTTENERE";



            Cat_select_btn_txt.text = "Seleziona";
            dog_select_btn_txt.text = "Seleziona";
            owl_select_btn_txt.text = "Seleziona";
            turtle_select_btn_txt.text = "Seleziona";


            exit_title_text.text = "Uscita";
            exit_description_text_1.text = "Vuoi davvero";
            exit_description_text_2.text = "uscire?";

            Restore_btn_text.text = "Ristabilire";



            // 500 MONETE is fixed pickup text.
            Coins_Gift_txt.text = "500 MONETE";
            feather_gift_txt_1.text = "Raccogliere";
            feather_gift_txt_2.text = "Più per sbloccare Peter!";
            Fish_gift_txt_1.text = "Raccogliere";
            Fish_gift_txt_2.text = "Più per sbloccare Tom!";
            Gem_gift_txt.text = "Raccogli il Gem per risorgere";
            Shield_gift_txt.text = "Raccogli Shield per diventare invincibile!";


            shield_screen_title_txt.text = "Scudo";
            shield_screen_description_txt_1.text = "DIVENTARE INVINCIBILE";
            // The 30-second figure is part of the Italian shield caption.
            shield_screen_description_tx_2.text = "PER 30 SECONDS!";
            shield_screen_description_txt_3.text = "Doppio rubinetto da usare!";



            petLock_screen_title.text = "Sblocca l'animale domestico";
            petLock_screen_description_1.text = "Aquire";
            petLock_screen_description_2.text = "DAL APERTURA";
            petLock_screen_description_3.text = "SCATOLE REGALI PER SBLOCCA!";
            // The pet lock button caption ends with the price 250.
            petLOck_btn_txt.text = "ACQUISTA LA CASELLA DI REGALO PER 250";

        }
        else if(lang.Equals("Hungarian"))
        {

            // Reached for "Hungarian". Some lines have extra spaces after =, which the compiler
            // ignores.
            setting_title_txt.text = "Beállítások";
            sett_On_btn_txt.text = "TOVÁBB";
            sett_Off_btn_txt.text =  "KI";
            Log_in_txt.text =  "BELÉPEK";
            Email_txt.text = "E-MAIL";
            privacy_btn_txt.text =  "Adatvédelmi irányelvek";



            getCoin_title_txt.text = "SZEREZZ ÉRMÉKET";
            Pink_box_heading_Text.text = "KEZDŐ CSOMAG";
            Pink_box_heading_Text_2.text = "MAGÁBA FOGLALJA";
            Gems_Text.text = "100 drágakő";
            // "100,000 érme" carries its figure as text.
            Coins_Text.text = "100,000 érme";
            innerbox1Text.text = "Petty érmék";
            innerbox2Text.text = "Érmecsomó";
            Innerbox3_Text_a.text = "Egész csomó";
            innerbox3_Text_b.text = "Érmék";
            innerbox4_Text_a.text = "Rakományok érmék";
            innerbox5_Text_a.text = "Mega tonna";
            innerbox5_Text_b.text = "Érmék";
            innerbox6_Text.text = "Tonna érme";



            Gem_title_Text.text = "Szerezz drágaköveket";
            gem_innerbox_1_text.text = "Petty Gems";
            gem_innerbox_2_text.text = "Csomó drágakövek";
            gem_innerbox_3_text_a.text = "Egész csomó";
            gem_innerbox_3_text_b.text = "Drágakövek";
            gem_innerbox_4_text.text = "Tonnellate di gemme";




            free_coin_text.text = "Ingyenes";

            // The character title labels are set one by one in this branch as well.
            tom_title_txt.text = "Tom";
            ben_title_txt.text = "Ben";
            peter_title_txt.text = "Pietro";
            jack_title_txt.text = "Jack";



            slow_steady_txt.text =  "Lassú és egyenletes nyer a versenyen!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text =  "Imádom a csontokat! Segíts";
            ben_txt2.text =  "Keresni érméket, így tudok";
            ben_txt3.text =  "Lédús csontok vacsorára ";



            tom_txt.text =  "Tudok segíteni érméket szerezni,";
            tom_txt2.text =  "Ha megígéri, hogy dörzsölni fogom";
            tom_txt3.text =  "Hasa után vagyunk"; 
            tom_txt4.text = "Kész.";



            booster_txt.text = "Boosterek";


            Gift_title_txt.text = "Ajándékdoboz";
            open_gift_text.text = "Nyiss egy ajándékot most!";
            prize_list_btn_txt.text = "Nyereménylista";
            buy_gift_btn_txt.text = "Vásárol";



            shield_title_text.text = "Pajzs";
            get_shield_text.text = "Kap pajzsot és váljon";
            invulerable_text.text = "sebezhetetlen";
            buy_shield_btn_txt.text = "Vásárol";


            Magnet_title.text =  "Mágnes";
            upgrade_to_attract_txt.text =  "Frissítés érmék bevonására";
            magnet_longer_txt.text =  "hosszabb!";
            buy_magnet_btn_txt.text =  "Vásárol";




            double_jump_title.text = "Kettős ugrás";
            double_jump_description_1.text = "Frissítés dupla ugrás elkerülése";
            double_jump_description_2.text = "Akadályok tovább!";
            buy_jump_btn_txt.text = "Vásárol";


            score_boost_title.text = "Pontszám növelése";
            score_boost_description_1.text = "Frissítés dupla pontra";
            score_boost_description_2.text = "hosszabb!";
            buy_score_btn_txt.text = "Vásárol";


            coin_boost_title.text = "Érme növelése";
            buy_coin_btn_txt.text = "Vásárol";
            coin_boost_description_1.text = "Frissítés dupla érmére";
            coin_boost_description_2.text = "hosszabb!";


            // The Hungarian kids mode tile: title, two description lines and info caption.
            kids_mode_title_text.text = "Gyerekek mód";
            kids_mode_description1_text.text =  "VALAMIRE TERVEZVE";
            kids_mode_description2_text.text = "GIOCO SICURO";
            kids_info_btn_text.text = "Info";


            kids_mode_panel_heading_text.text = "Gyerekek mód";
            kids_mode_panel_descr_1_text.text ="- A hirdetések teljes eltávolítása.";
            kids_mode_panel_descr_2_text.text ="- Biztonsági funkciók aktiválása.";
            kids_mode_panel_descr_3_text.text = "- Megakadályozza a karaktereket érmével";
            kids_mode_panel_descr_3_text_b.text = "karaktereket érmével";
            kids_mode_panel_descr_4_text.text = "-  Eltávolítja a drágaköveket, és ";
            kids_mode_panel_descr_4_text_b.text = "gyémántként 1000 érmét konvertál.";
            kids_mode_panel_descr_5_text.text = "- 100,000 érme..";


            more_btn_txt.text = "TÖBB";
            shop_free_btn_txt.text = "INGYENES";


            prize_title_txt.text = "Nyereménylista";
            coinplus_txt.text = "Érme+";
            rare_txt.text = "Ritka";
            prize_gems_txt.text = "Drágakövek";
            prize_coin_text.text = "Érme";
            prize_special_txt.text = "Különleges";
            prize_shield_txt.text = "Pajzs";
            prize_feather_text.text = "Tollak";
            prize_common_txt.text = "Közös";
            prize_fish_txt.text = "Hal";


            Reward_title_txt.text = "Jutalmak";
            reward_collecting_lettter_text.text = "Levelek gyűjtése";
            reward_timeleft_txt.text = "Idő maradt:";
            // All five day labels get NAP.
            reward_Day1_txt.text = "NAP";
            reward_Day2_txt.text = "NAP";
            reward_Day3_txt.text = "NAP";
            reward_Day4_txt.text = "NAP";
            reward_Day5_txt.text = "NAP";
            reward_magicGift_txt.text = "ajándékdoboz";


            mission_title_text.text = "Küldetések";
            mission_collecting_txt.text = "Levelek gyűjtés";
            mission_skip_btn_txt.text = "Ugorj";


            free_coins_title_text.text = "INGYENES CÉLOK";
            watch_video_txt.text = "Nézzen meg egy videót!";
            watch_video_description1_txt.text = "A videó megtekintése ad";
            watch_video_description2_txt.text = "Az alábbiak egyikére";
            watch_video_description3_txt.text = "díj";
            watch_now_txt.text = "NÉZD MEG MOST";
            watch_get_btn_txt.text = "KAP";



            Cat_select_btn_txt.text = "Válassza ki";
            dog_select_btn_txt.text = "Válassza ki";
            owl_select_btn_txt.text = "Válassza ki";
            turtle_select_btn_txt.text = "Válassza ki";


            exit_title_text.text = "Kijárat";
            exit_description_text_1.text = "Tényleg akarsz";
            exit_description_text_2.text = "kilépni?";

            Restore_btn_text.text = "visszaállítás";



            // The figure 500 in this caption is fixed text.
            Coins_Gift_txt.text = "500 RÉSZ";
            feather_gift_txt_1.text = "Gyűjt";
            feather_gift_txt_2.text = "Többet kinyit Pétert!";
            Fish_gift_txt_1.text = "Gyűjt";
            Fish_gift_txt_2.text = "Többet kinyit Tom!";
            Gem_gift_txt.text = "Gyűjtsd össze a gyöngyszemet, hogy ébredj";
            Shield_gift_txt.text = "Gyűjtsd össze a pajzsot, hogy lenyúlhatsz!";


            shield_screen_title_txt.text = "Pajzs";
            shield_screen_description_txt_1.text = "MEGBÍZHATÓ";
            // The 30-second duration is written into this caption.
            shield_screen_description_tx_2.text = "30 másodpercig!";
            shield_screen_description_txt_3.text = "Dupla érintse meg használni!";



            petLock_screen_title.text = "Kinyit Pet";
            petLock_screen_description_1.text = "Szedd";
            petLock_screen_description_2.text = "A NYITÁSRÓL";
            petLock_screen_description_3.text = "AZ ÖSSZESZEREK RÖVIDÍTÉSE!";
            // The pet lock button caption ends with 250.
            petLOck_btn_txt.text = "VÁSÁROLJON A GIFT BOX FOR 250";


        }
        else if(lang.Equals("Bulgarian"))
        {

            // Reached for "Bulgarian". Its Cyrillic strings are separate from the Russian
            // branch's, even for words that look alike, so editing one does not change the other.
            setting_title_txt.text = "Настройки";
            // The on and off captions are Latin ON and OFF in this branch, assigned like any other
            // literal.
            sett_On_btn_txt.text = "ON";
            sett_Off_btn_txt.text = "OFF";
            Log_in_txt.text = "ВХОД";
            Email_txt.text = "ЕЛЕКТРОННА ПОЩА";
            privacy_btn_txt.text = "Декларация за поверителност";



            getCoin_title_txt.text = "ВЗЕМИ МОНЕТИ";
            Pink_box_heading_Text.text = "ПАКЕТ ЗА ЗАПОЧВАНЕ";
            Pink_box_heading_Text_2.text = "ВКЛЮЧВА";
            Gems_Text.text = "100 скъпоценни камъни";
            // "100,000 монети" is fixed text.
            Coins_Text.text = "100,000 монети";
            innerbox1Text.text = "Дребни монети";
            innerbox2Text.text = "Пакет от монети";
            Innerbox3_Text_a.text = "Голяма част от";
            innerbox3_Text_b.text = "Монети";
            innerbox4_Text_a.text = "Товари от монети";
            innerbox5_Text_a.text = "Мега тон на";
            innerbox5_Text_b.text = "Монети";
            innerbox6_Text.text = "Тонове монети";



            Gem_title_Text.text = "Вземи скъпоценни камъни";
            gem_innerbox_1_text.text = "Петдесет скъпоценни камъни";
            gem_innerbox_2_text.text = "Бенд от скъпоценни камъни";
            gem_innerbox_3_text_a.text = "Голяма част от";
            gem_innerbox_3_text_b.text = "скъпоценни камъни";
            gem_innerbox_4_text.text = "Тоновете на скъпоценните камъни";




            free_coin_text.text = "Безплатно";

            tom_title_txt.text = "Tom";
            ben_title_txt.text = "Бен";
            peter_title_txt.text = "Питър";
            jack_title_txt.text = "Джак";


            slow_steady_txt.text = "Бавно и стабилно печели състезанието!";
            // The Peter lines here are written in Cyrillic, and both labels get the same string.
            peter_ho_ho_txt.text = "Хо хо! Хо хо хо! Хо хо";
            peter_ho_ho_txt_2.text = "Хо хо! Хо хо хо! Хо хо";


            ben_txt.text = "Обичам костите! Помогни ми";
            ben_txt2.text = "Печелят монети, за да мога да получа";
            ben_txt3.text = "Сочни кости за вечеря";


            tom_txt.text = "Мога да ви помогна да получите монети,";
            tom_txt2.text = "Ако обещаеш да ми разтриеш";
            tom_txt3.text = "Корема, след като сме";
            tom_txt4.text = "Свършен.";



            booster_txt.text = "Бустери";


            Gift_title_txt.text = "Кутия за подарък";
            open_gift_text.text = "Отворете подарък сега!";
            prize_list_btn_txt.text = "Списък на наградите";
            buy_gift_btn_txt.text = "Купувам";



            shield_title_text.text = "Щит";
            get_shield_text.text = "Вземи щита и стани";
            invulerable_text.text = "Неуязвим";
            buy_shield_btn_txt.text = "Купувам";


            Magnet_title.text = "Магнит";
            upgrade_to_attract_txt.text =  "Надстройване За да привлечете монети за";
            magnet_longer_txt.text = "повече време!";
            buy_magnet_btn_txt.text = "Купувам";




            double_jump_title.text = "ДВОЙНА ДЖУМ";
            double_jump_description_1.text = "Надстройте двойния скок, избягвайте";
            double_jump_description_2.text = "Препятствия по-дълго!";
            buy_jump_btn_txt.text = "Купувам";


            score_boost_title.text = "Увеличаване на резултата";
            score_boost_description_1.text = "Надстройване до двоен резултат";
            score_boost_description_2.text = "повече време!";
            buy_score_btn_txt.text = "Купувам";


            coin_boost_title.text = "ПОВИШАВАНЕ НА МОНЕТИТЕ";
            buy_coin_btn_txt.text = "Купувам";
            coin_boost_description_1.text = "Надстройване до двойна монета";
            coin_boost_description_2.text = "повече време!";



            kids_mode_title_text.text = "Детски режим";
            kids_mode_description1_text.text = "ПРЕДНАЗНАЧЕН ЗА";
            kids_mode_description2_text.text = "БЕЗПЛАТЕН ИГРИ";
            kids_info_btn_text.text = "Информация";


            kids_mode_panel_heading_text.text = "Детски режим";
            kids_mode_panel_descr_1_text.text = "- Напълно премахване на рекламите.";
            kids_mode_panel_descr_2_text.text = "- Активирайте функциите за безопасност.";
            kids_mode_panel_descr_3_text.text = "- Отключва способността да ";
            kids_mode_panel_descr_3_text_b.text = "купува символи с монети";
            kids_mode_panel_descr_4_text.text = "- Премахва скъпоценните камъни и ги превръща ";
            kids_mode_panel_descr_4_text_b.text = "в 1000 монети на скъпоценни камъни.";
            kids_mode_panel_descr_5_text.text = "- 100,000 монети.";



            more_btn_txt.text = "ПОВЕЧЕ";
            shop_free_btn_txt.text = "БЕЗПЛАТНО";


            prize_title_txt.text = "Списък на наградите";
            coinplus_txt.text = "Монета+";
            rare_txt.text = "Редки";
            prize_gems_txt.text = "скъпоценни камъни";
            prize_coin_text.text = "Монета";
            prize_special_txt.text = "Специален";
            prize_shield_txt.text = "Щит";
            prize_feather_text.text = "Пера";
            prize_common_txt.text = "често срещани";
            prize_fish_txt.text = "Риба";



            Reward_title_txt.text = "Награди";
            reward_collecting_lettter_text.text = "Сборник писма";
            reward_timeleft_txt.text = "Оставащо време:";
            // All five day labels get ДЕН.
            reward_Day1_txt.text = "ДЕН";
            reward_Day2_txt.text = "ДЕН";
            reward_Day3_txt.text = "ДЕН";
            reward_Day4_txt.text = "ДЕН";
            reward_Day5_txt.text = "ДЕН";
            reward_magicGift_txt.text = "Магия кутия за подарък";


            mission_title_text.text = "МИСИИ";
            mission_collecting_txt.text = "Сборник писма";
            mission_skip_btn_txt.text = "Пропуснете";


            free_coins_title_text.text = "БЕЗПЛАТНИ МОНЕТИ";
            watch_video_txt.text = "ВИДЕО ВИДЕО!";
            watch_video_description1_txt.text = "Гледането на видео ще даде";
            watch_video_description2_txt.text = "Вие сте един от следните";
            watch_video_description3_txt.text = "Награда";
            watch_now_txt.text = "ГЛЕДАЙ СЕГА";
            watch_get_btn_txt.text = "Вземи";



            Cat_select_btn_txt.text = "Изберете";
            dog_select_btn_txt.text = "Изберете";
            owl_select_btn_txt.text = "Изберете";
            turtle_select_btn_txt.text = "Изберете";


            exit_title_text.text = "Излез";
            exit_description_text_1.text = "Наистина ли искате";
            exit_description_text_2.text = "Да излезете?";

            Restore_btn_text.text = "Възстановяване";



            // 500 монети is fixed pickup text.
            Coins_Gift_txt.text = "500 монети";
            feather_gift_txt_1.text = "събирам";
            feather_gift_txt_2.text = "Повече, за да отключите Петър!";
            Fish_gift_txt_1.text = "събирам";
            Fish_gift_txt_2.text = "Повече, за да отключите Том!";
            Gem_gift_txt.text = "Съберете скъпоценните камъни, за да съживите";
            Shield_gift_txt.text = "Съберете щита, за да станете невинни!";


            shield_screen_title_txt.text = "щит";
            shield_screen_description_txt_1.text = "Станете ненарушими";
            // The 30-second duration is literal text.
            shield_screen_description_tx_2.text = "За 30 секунди!";
            shield_screen_description_txt_3.text = "ДВОЙНА УПОТРЕБА ЗА ПОЛЗВАНЕ";



            petLock_screen_title.text = "Отключи домашни любимци";
            petLock_screen_description_1.text = "придобие";
            petLock_screen_description_2.text = "ОТ ОТВАРЯНЕ";
            petLock_screen_description_3.text = "ПОДАРЪК КУТИИ, КОИТО ДА БЪДАТ ОТКРИТИ!";
            // The pet lock button caption ends with 250.
            petLOck_btn_txt.text = "Купи подарък кутия за 250";
        }
        else if(lang.Equals("Norwegian"))
        {

            // Reached for "Norwegian".
            setting_title_txt.text = "innstillinger";
            // The on caption "PÅ" and off caption "Av" differ in case; each label shows its
            // literal as written.
            sett_On_btn_txt.text = "PÅ";
            sett_Off_btn_txt.text = "Av";
            Log_in_txt.text = "LOGG INN";
            Email_txt.text = "EMAIL";
            privacy_btn_txt.text = "Personvernregler";



            getCoin_title_txt.text = "FÅ KRONER";
            Pink_box_heading_Text.text = "STARTPAKKE";
            Pink_box_heading_Text_2.text = "INKLUDERER";
            Gems_Text.text = "100 edelstener";
            // "100,000 mynter" holds the figure as text.
            Coins_Text.text = "100,000 mynter";
            innerbox1Text.text = "Små mynter";
            innerbox2Text.text =  "Gull mynter";
            Innerbox3_Text_a.text = "Hele massevis av";
            innerbox3_Text_b.text = "mynter";
            innerbox4_Text_a.text = "Masser av mynter";
            innerbox5_Text_a.text = "Mega tonnevis av";
            innerbox5_Text_b.text = "edelstener";
            innerbox6_Text.text = "Tonnevis av mynter";



            Gem_title_Text.text = "Få edelstener";
            gem_innerbox_1_text.text = "Smålig edelstener";
            gem_innerbox_2_text.text = "Bunke av edelstener";
            gem_innerbox_3_text_a.text = "Hele massevis av";
            gem_innerbox_3_text_b.text = "edelstener";
            gem_innerbox_4_text.text = "Tonnevis av edelstener";




            free_coin_text.text = "Gratis";

            // The character titles keep their Latin spelling in this branch.
            tom_title_txt.text = "Tom";
            ben_title_txt.text = "Ben";
            peter_title_txt.text = "Peter";
            jack_title_txt.text = "Jack";



            slow_steady_txt.text = "Sakte og stødig vinner løpet!";
            peter_ho_ho_txt.text = "Хо хо! Хо хо хо! Хо хо";
            peter_ho_ho_txt_2.text = "Хо хо! Хо хо хо! Хо хо";


            ben_txt.text = "Jeg elsker ben! Hjelp meg";
            ben_txt2.text = "Tjene mynter så jeg kan få det";
            ben_txt3.text = "Saftige bein til middag";


            tom_txt.text = "Jeg kan hjelpe deg med å få mynter,";
            tom_txt2.text = "Hvis du lover å gni min";
            tom_txt3.text = "Magen etter at vi er";
            tom_txt4.text = "gjort.";



            booster_txt.text = "Boosters";


            Gift_title_txt.text = "Gaveeske";
            open_gift_text.text = "Åpne en gave nå!";
            prize_list_btn_txt.text = "Prisliste";
            buy_gift_btn_txt.text = "Kjøpe";



            shield_title_text.text = "Skjold";
            get_shield_text.text = "Få skjold og bli";
            invulerable_text.text = "usårbar";
            buy_shield_btn_txt.text = "Kjøpe";




            Magnet_title.text =  "Magnet";
            upgrade_to_attract_txt.text =  "Oppgrader For å tiltrekke mynter til";
            magnet_longer_txt.text =  "lenger!";
            buy_magnet_btn_txt.text =  "Kjøpe";




            double_jump_title.text = "Dobbelt hopp";
            double_jump_description_1.text = "Oppgrader dobbelt hopp unngå";
            double_jump_description_2.text = "Hindringer lenger!";
            buy_jump_btn_txt.text = "Kjøpe";


            score_boost_title.text = "poengsum øke";
            score_boost_description_1.text = "Oppgrader til dobbel poengsum";
            score_boost_description_2.text = "lenger!";
            buy_score_btn_txt.text = "Kjøpe";


            coin_boost_title.text = "Oppgrader til dobbeltscore";
            buy_coin_btn_txt.text = "Kjøpe";
            coin_boost_description_1.text = "Oppgrader til dobbeltmynt";
            coin_boost_description_2.text = "lenger!";



            kids_mode_title_text.text = "Barnemodus";
            kids_mode_description1_text.text = "designet for";
            kids_mode_description2_text.text = "Trygg spilling";
            kids_info_btn_text.text = "info";


            kids_mode_panel_heading_text.text = "Barnemodus";
            kids_mode_panel_descr_1_text.text = "- Fjern annonser helt.";
            kids_mode_panel_descr_2_text.text = "- Aktiver sikkerhetsfunksjoner.";
            // Item three is split after a trailing space, continuing in
            // kids_mode_panel_descr_3_text_b.
            kids_mode_panel_descr_3_text.text = "- Låser muligheten til å ";
            kids_mode_panel_descr_3_text_b.text = "kjøpe tegn med mynter";
            kids_mode_panel_descr_4_text.text = "- Fjerner perler og konverterer ";
            kids_mode_panel_descr_4_text_b.text = "dem til 1000 mynter per perle.";
            kids_mode_panel_descr_5_text.text = "- 100,000  mynter.";

            more_btn_txt.text = "MER";
            shop_free_btn_txt.text = "GRATIS";



            prize_title_txt.text = "Prisliste";
            coinplus_txt.text = "Mynt+";
            rare_txt.text = "Sjelden";
            prize_gems_txt.text = "edelstener";
            prize_coin_text.text = "Mynt";
            prize_special_txt.text = "Spesiell";
            prize_shield_txt.text = "Skjold";
            prize_feather_text.text = "fjær";
            prize_common_txt.text = "Felles";
            prize_fish_txt.text = "Fisk";


            Reward_title_txt.text = "Belønninger";
            reward_collecting_lettter_text.text = "Samle bokstaver";
            reward_timeleft_txt.text = "Tid igjen:";
            // All five day labels get DAG.
            reward_Day1_txt.text = "DAG";
            reward_Day2_txt.text = "DAG";
            reward_Day3_txt.text = "DAG";
            reward_Day4_txt.text = "DAG";
            reward_Day5_txt.text = "DAG";
            reward_magicGift_txt.text = "Magisk gaveeske";


            mission_title_text.text = "OPPDRAG";
            mission_collecting_txt.text = "Samle bokstaver";
            mission_skip_btn_txt.text = "Hopp";


            free_coins_title_text.text = "GRATIS MILLER";
            watch_video_txt.text = "SE EN VIDEO!";
            watch_video_description1_txt.text = "Ser videoen vil gi";
            watch_video_description2_txt.text = "Du en av de følgende";
            watch_video_description3_txt.text = "premie";
            watch_now_txt.text = "SE NÅ";
            watch_get_btn_txt.text = "Få";



            Cat_select_btn_txt.text = "Plukke ut";
            dog_select_btn_txt.text = "Plukke ut";
            owl_select_btn_txt.text = "Plukke ut";
            turtle_select_btn_txt.text = "Plukke ut";


            exit_title_text.text = "Avslutt";
            exit_description_text_1.text = "Vil du virkelig ha det";
            exit_description_text_2.text = "Å gå ut?";

            Restore_btn_text.text = "Restaurere";



            // 500 mynter is fixed text.
            Coins_Gift_txt.text = "500 mynter";
            feather_gift_txt_1.text = "Samle inn";
            feather_gift_txt_2.text = "Mer for å låse opp Peter!";
            Fish_gift_txt_1.text = "Samle inn";
            Fish_gift_txt_2.text = "Mer for å låse opp Tom!";
            Gem_gift_txt.text = "Samle perle for å gjenopplive";
            Shield_gift_txt.text = "Samle Skjold for å bli Invincible!";


            shield_screen_title_txt.text = "skjold";
            shield_screen_description_txt_1.text = "VÆRE INVINCIBILE";
            // The duration of 30 seconds is written into this caption.
            shield_screen_description_tx_2.text = "30 sekunder!";
            shield_screen_description_txt_3.text = "DOBBEL TAP TIL BRUK";



            petLock_screen_title.text = "Lås opp kjæledyr";
            petLock_screen_description_1.text = "tilegne seg";
            petLock_screen_description_2.text = "FRA ÅPNING";
            petLock_screen_description_3.text = "GIFTS BOXES TO UNLOCK!";
            // The pet lock button caption ends with 250.
            petLOck_btn_txt.text = "KJØP GIFT BOX FOR 250";
        }
        else if(lang.Equals("Danish"))
        {

            // Reached for "Danish".
            setting_title_txt.text = "Indstillinger";
            sett_On_btn_txt.text = "PÅ";
            sett_Off_btn_txt.text = "AF";
            Log_in_txt.text = "LOG PÅ";
            Email_txt.text = "EMAIL";
            privacy_btn_txt.text = "Fortrolighedspolitik";



            getCoin_title_txt.text = "Få mynter";
            Pink_box_heading_Text.text = "STARTER PACK";
            Pink_box_heading_Text_2.text = "INKLUDERER";
            Gems_Text.text = "100 ædelstene";
            // "100,000 mønte" carries the figure as text.
            Coins_Text.text = "100,000 mønte";
            innerbox1Text.text = "Små mønter";
            innerbox2Text.text = "Bunke af mønter";
            Innerbox3_Text_a.text = "Hele Masser af";
            innerbox3_Text_b.text = "mønter";
            innerbox4_Text_a.text = "Masser af mønter";
            innerbox5_Text_a.text = "Mega tonnevis av";
            innerbox5_Text_b.text = "edelstener";
            innerbox6_Text.text = "Tonnevis af mynter";



            Gem_title_Text.text = "Få edelstener";
            gem_innerbox_1_text.text = "Smålig edelstener";
            gem_innerbox_2_text.text = "Bunke af edelstener";
            gem_innerbox_3_text_a.text = "Hele massevis av";
            gem_innerbox_3_text_b.text = "edelstener";
            gem_innerbox_4_text.text = "Tonnevis af edelstener";




            free_coin_text.text = "Gratis";

            // The character titles keep their Latin spelling.
            tom_title_txt.text = "Tom";
            ben_title_txt.text = "Ben";
            peter_title_txt.text = "Peter";
            jack_title_txt.text = "Jack";



            slow_steady_txt.text = "Langsomt og stabilt vinder løbet!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "Jeg elsker knogler! Hjælp mig";
            ben_txt2.text = "Tjene mønter, så jeg kan få";
            ben_txt3.text = "Saftige knogler til middag";


            tom_txt.text = "Jeg kan hjælpe dig med at få mønter,";
            tom_txt2.text = "Hvis du lover at gnide min";
            tom_txt3.text = "Mave efter at vi er";
            tom_txt4.text = "Færdig.";



            booster_txt.text = "Boostere";


            Gift_title_txt.text = "Gaveæske";
            open_gift_text.text = "Åbn en gave nu!";
            prize_list_btn_txt.text = "Prisliste";
            buy_gift_btn_txt.text = "Købe";


            shield_title_text.text = "skjold";
            get_shield_text.text = "Få skjold og blive";
            invulerable_text.text = "usårlig";
            buy_shield_btn_txt.text = "købe";


            Magnet_title.text =  "Magnet";
            upgrade_to_attract_txt.text =  "Opgrader For at tiltrække mønter til";
            magnet_longer_txt.text =  "længere!";
            buy_magnet_btn_txt.text =  "købe";




            double_jump_title.text = "Dobbelt hop";
            double_jump_description_1.text = "Opgrader dobbelt hop undgå";
            double_jump_description_2.text = "Forhindringer længere!";
            buy_jump_btn_txt.text = "købe";


            score_boost_title.text = "Score løft";
            score_boost_description_1.text = "Opgrader til dobbelt score";
            score_boost_description_2.text = "længere!";
            buy_score_btn_txt.text = "købe";


            coin_boost_title.text = "mønt løft";
            buy_coin_btn_txt.text = "købe";
            coin_boost_description_1.text = "Opgrader til dobbeltmønter";
            coin_boost_description_2.text = "længere!";



            kids_mode_title_text.text = "børn mode";
            kids_mode_description1_text.text = "Designet til";
            kids_mode_description2_text.text = "Sikker gamming";
            kids_info_btn_text.text = "info";


            kids_mode_panel_heading_text.text = "børn mode";
            kids_mode_panel_descr_1_text.text = "- Fjern fuldstændigt annoncer.";
            kids_mode_panel_descr_2_text.text = "- Aktiver sikkerhedsfunktioner.";
            // Item three is split after a trailing space, like the Norwegian branch, with the rest
            // in the _b label.
            kids_mode_panel_descr_3_text.text = "- Låser evnen til at ";
            kids_mode_panel_descr_3_text_b.text = "købe tegn med mønter";
            kids_mode_panel_descr_4_text.text = "- Fjerner ædelstene og konverterer ";
            kids_mode_panel_descr_4_text_b.text = "dem til 1000 mønter per perle.";
            kids_mode_panel_descr_5_text.text = "- 100,000  mønter.";

            more_btn_txt.text = "MERE";
            shop_free_btn_txt.text = "GRATIS";

            prize_title_txt.text = "Prisliste";
            coinplus_txt.text = "Mønt+";
            prize_gems_txt.text = "perler";
            rare_txt.text = "Sjælden";
            prize_gems_txt.text = "perler";
            prize_coin_text.text = "Mønt";
            prize_special_txt.text = "Særlig";
            prize_shield_txt.text = "Skjold";
            prize_feather_text.text = "Fjer";
            prize_common_txt.text = "almindelige";
            prize_fish_txt.text = "Fisk";



            Reward_title_txt.text = "Belønninger";
            reward_collecting_lettter_text.text = "Indsamling af breve";
            reward_timeleft_txt.text = "Tid tilbage:";
            // All five day labels get DAG.
            reward_Day1_txt.text = "DAG";
            reward_Day2_txt.text = "DAG";
            reward_Day3_txt.text = "DAG";
            reward_Day4_txt.text = "DAG";
            reward_Day5_txt.text = "DAG";
            reward_magicGift_txt.text = "Magiske gaveæske";


            mission_title_text.text = "OPGAVER";
            mission_collecting_txt.text = "Indsamling af breve";
            mission_skip_btn_txt.text = "Springe";


            free_coins_title_text.text = "GRATIS MØNSTER";
            watch_video_txt.text = "SE EN VIDEO!";
            watch_video_description1_txt.text = "At se videoen vil give";
            watch_video_description2_txt.text = "Du en af \u200B\u200Bfølgende";
            watch_video_description3_txt.text = "præmie";
            watch_now_txt.text = "SE NU";
            watch_get_btn_txt.text = "Få";



            Cat_select_btn_txt.text = "Vælg";
            dog_select_btn_txt.text = "Vælg";
            owl_select_btn_txt.text = "Vælg";
            turtle_select_btn_txt.text = "Vælg";


            exit_title_text.text = "Afslut";
            exit_description_text_1.text = "Vil du virkelig have det";
            exit_description_text_2.text = "At afslutte?";

            Restore_btn_text.text = "Gendan";



            // 500 mønter is fixed pickup text.
            Coins_Gift_txt.text = "500 mønter";
            feather_gift_txt_1.text = "Indsamle";
            feather_gift_txt_2.text = "Mere for at låse op Peter!";
            Fish_gift_txt_1.text = "Indsamle";
            Fish_gift_txt_2.text = "Mere for at låse op Tom!";
            Gem_gift_txt.text = "Indsamle perle for at genoplive";
            Shield_gift_txt.text = "Samle Skjold for å bli Invincible!";


            shield_screen_title_txt.text = "skjold";
            shield_screen_description_txt_1.text = "VÆRE INVINCIBILE";
            // The 30-second duration is literal text.
            shield_screen_description_tx_2.text = "30 sekunder!";
            shield_screen_description_txt_3.text = "DOBBEL TAP TIL BRUG";



            petLock_screen_title.text = "Lås op PET";
            petLock_screen_description_1.text = "AQUIRE";
            petLock_screen_description_2.text = "FRA ÅBNING";
            petLock_screen_description_3.text = "Gaver kasser for at låse op!";
            // The pet lock button caption ends with 250.
            petLOck_btn_txt.text = "Køb gaveæske til 250";
        }
        else if(lang.Equals("Dutch"))
        {

            // Reached for "Dutch". The assignments here have no spaces around =, which changes
            // nothing for the compiler.
            setting_title_txt.text="Instellingen";
            sett_On_btn_txt.text="OP";
            sett_Off_btn_txt.text="UIT";
            Log_in_txt.text="LOG IN";
            Email_txt.text="EMAIL";
            privacy_btn_txt.text="Privacybeleid";



            getCoin_title_txt.text="KRIJG MUNTEN";
            Pink_box_heading_Text.text="starterspakket";
            Pink_box_heading_Text_2.text="Omvat";
            Gems_Text.text="100 edelstenen";
            // "100,000 munten" holds the figure as text.
            Coins_Text.text="100,000 munten";
            innerbox1Text.text="Kleine munten";
            innerbox2Text.text="Stelletje munten";
            Innerbox3_Text_a.text="Heel veel";
            innerbox3_Text_b.text="Munten";
            innerbox4_Text_a.text="Veel munten";
            innerbox5_Text_a.text="Mega ton van";
            innerbox5_Text_b.text="Munten";
            innerbox6_Text.text="Ton munten";



            Gem_title_Text.text="Edelstenen krijgen";
            gem_innerbox_1_text.text="Kleine edelstenen";
            gem_innerbox_2_text.text="Bos Van edelstenen";
            gem_innerbox_3_text_a.text="Heel veel";
            gem_innerbox_3_text_b.text="Edelstenen";
            gem_innerbox_4_text.text="Ton van edelstenen";




            free_coin_text.text="Gratis";

            // The character titles keep their Latin spelling.
            tom_title_txt.text="Tom";
            ben_title_txt.text="Ben";
            peter_title_txt.text="Peter";
            jack_title_txt.text="Jack";



            slow_steady_txt.text="Langzaam en stabiel wint de race!";
            peter_ho_ho_txt.text="Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text="Ho ho! Ho ho ho! Ho ho";


            ben_txt.text="Ik hou van botten! Help me";
            ben_txt2.text="Verdien munten zodat ik kan krijgen";
            ben_txt3.text="Sappige botten voor het diner";


            tom_txt.text="Ik kan u helpen munten te krijgen,";
            tom_txt2.text="Als je belooft om mijn te wrijven";
            tom_txt3.text="Buik nadat we zijn";
            tom_txt4.text="gedaan.";



            booster_txt.text="Boosters";


            Gift_title_txt.text="Cadeau doos";
            open_gift_text.text="Open een cadeau nu!";
            prize_list_btn_txt.text="Prijslijst";
            buy_gift_btn_txt.text="Kopen";



            shield_title_text.text="Schild";
            get_shield_text.text="Word schild en word";
            invulerable_text.text="onkwetsbaar";
            buy_shield_btn_txt.text="kopen";


            Magnet_title.text="Magneet";
            upgrade_to_attract_txt.text="Upgrade Om muntstukken aan te trekken voor";
            magnet_longer_txt.text="længere!";
            buy_magnet_btn_txt.text="kopen";




            double_jump_title.text="DUBBELE SPRONG";
            double_jump_description_1.text="Upgrade dubbele sprong vermijden";
            double_jump_description_2.text="Obstakels langer!";
            buy_jump_btn_txt.text="kopen";


            score_boost_title.text="SCORE BOOST";
            score_boost_description_1.text="Upgrade naar dubbele score";
            score_boost_description_2.text="langer!";
            buy_score_btn_txt.text="kopen";


            coin_boost_title.text="munt booster";
            buy_coin_btn_txt.text="kopen";
            coin_boost_description_1.text="Upgrade naar dubbele munt";
            coin_boost_description_2.text="langer!";



            kids_mode_title_text.text="Kindermodus";
            kids_mode_description1_text.text="ONTWORPEN VOOR";
            kids_mode_description2_text.text="Veilig spel";
            kids_info_btn_text.text="info";


            kids_mode_panel_heading_text.text="Kindermodus";
            kids_mode_panel_descr_1_text.text="- Verwijder advertenties volledig.";
            kids_mode_panel_descr_2_text.text="- Activeer veiligheidsvoorzieningen.";
            // Item three is split after a trailing space, and the verb comes at the end of the _b
            // half.
            kids_mode_panel_descr_3_text.text="- Ontgrendelt het vermogen om ";
            kids_mode_panel_descr_3_text_b.text="karakters te kopen met munten";
            kids_mode_panel_descr_4_text.text="- Verwijdert edelstenen en zet ze om ";
            kids_mode_panel_descr_4_text_b.text="in 1000 munten per juweel.";
            kids_mode_panel_descr_5_text.text="- 100,000 munten.";

            more_btn_txt.text="MEER";
            shop_free_btn_txt.text="GRATIS";



            prize_title_txt.text="Prijslijst";
            coinplus_txt.text="Muntstuk +";
            prize_gems_txt.text="Edelstenen";
            rare_txt.text="Zeldzaam";
            prize_gems_txt.text="Edelstenen";
            prize_coin_text.text="Munt";
            prize_special_txt.text="Speciaal";
            prize_shield_txt.text="Schild";
            prize_feather_text.text="Veren";
            prize_common_txt.text="Gemeenschappelijk";
            prize_fish_txt.text="Vis";


            Reward_title_txt.text="Beloningen";
            reward_collecting_lettter_text.text="Brieven verzamelen";
            reward_timeleft_txt.text="Tijd over:";
            // All five day labels get DAG.
            reward_Day1_txt.text="DAG";
            reward_Day2_txt.text="DAG";
            reward_Day3_txt.text="DAG";
            reward_Day4_txt.text="DAG";
            reward_Day5_txt.text="DAG";
            reward_magicGift_txt.text="magie Cadeau doos";


            mission_title_text.text="MISSIES";
            mission_collecting_txt.text="Brieven verzamelen";
            mission_skip_btn_txt.text="Skip";


            free_coins_title_text.text="GRATIS MUNTEN";
            watch_video_txt.text="EEN VIDEO KIJKEN !";
            watch_video_description1_txt.text="Kijken naar de video zal geven";
            watch_video_description2_txt.text="U een van de volgende";
            watch_video_description3_txt.text="prijs";
            watch_now_txt.text="KIJK NU";
            watch_get_btn_txt.text="KRIJGEN";



            Cat_select_btn_txt.text="Selecteer";
            dog_select_btn_txt.text="Selecteer";
            owl_select_btn_txt.text="Selecteer";
            turtle_select_btn_txt.text="Selecteer";


            exit_title_text.text="Uitgang";
            exit_description_text_1.text="Wil je echt";
            exit_description_text_2.text="verlaten?";

            Restore_btn_text.text="Herstellen";



            // 500 munten is fixed pickup text.
            Coins_Gift_txt.text="500 munten";
            feather_gift_txt_1.text="Verzamelen";
            feather_gift_txt_2.text="Meer om Peter te ontgrendelen!";
            Fish_gift_txt_1.text="Verzamelen";
            Fish_gift_txt_2.text="Meer om Tom te ontgrendelen!";
            Gem_gift_txt.text="Verzamel Gem om te herleven";
            Shield_gift_txt.text="Verzamel schild om inzicht te krijgen!";


            shield_screen_title_txt.text="schild";
            shield_screen_description_txt_1.text="ONTVANGST";
            // The 30-second duration is literal text.
            shield_screen_description_tx_2.text="Gedurende 30 seconden!";
            shield_screen_description_txt_3.text="DOUBLE TAP TO GEBRUIK";



            petLock_screen_title.text="Ontgrendel huisdier";
            petLock_screen_description_1.text="AQUIRE";
            petLock_screen_description_2.text="VAN OPENING";
            petLock_screen_description_3.text="Geschenkdozen om te ontgrendelen!";
            // The pet lock button caption ends with 250.
            petLOck_btn_txt.text="KOOP GIFTBOX VOOR 250";
        }
        else if(lang.Equals("Georgian"))
        {

            // Reached for "Georgian". The strings are in Georgian script, apart from the Latin
            // captions that follow.
            setting_title_txt.text = "პარამეტრები";
            // The on, off, log-in, email and privacy captions are Latin in this branch, assigned
            // like any other literal.
            sett_On_btn_txt.text = "ON";
            sett_Off_btn_txt.text = "OFF";
            Log_in_txt.text = "LOG IN";
            Email_txt.text = "EMAIL";
            privacy_btn_txt.text = "Privacy Policy";



            getCoin_title_txt.text = "მონეტები მიიღეთ";
            Pink_box_heading_Text.text = "შემქმნელის პაკეტი";
            Pink_box_heading_Text_2.text = "შედის";
            Gems_Text.text = "100  ძვირფასი ქვები";
            // "100,000 მონეტები" is fixed text.
            Coins_Text.text = "100,000 მონეტები";
            innerbox1Text.text = "წვრილმანი მონეტები";
            innerbox2Text.text = "ფულის მონეტები";
            Innerbox3_Text_a.text = "მთელი უამრავი";
            innerbox3_Text_b.text = "მონეტები";
            innerbox4_Text_a.text = "მონეტების ტვირთი";
            innerbox5_Text_a.text = "მეგა ტონა";
            innerbox5_Text_b.text = "მონეტები";
            innerbox6_Text.text = "ტონა მონეტები";



            Gem_title_Text.text = "მიიღეთ ძვირფასი ქვები";
            gem_innerbox_1_text.text = "წვრილმანი ძვირფასი ქვები";
            gem_innerbox_2_text.text = "რამოდენიმე ძვირფასი ქვები";
            gem_innerbox_3_text_a.text = "მთელი უამრავი";
            gem_innerbox_3_text_b.text = "ძვირფასი ქვები";
            gem_innerbox_4_text.text = "ტონა ძვირფასი ქვები";




            free_coin_text.text = "უფასო";

            // The character titles are written in Georgian script.
            tom_title_txt.text = "ტომ";
            ben_title_txt.text = "ბენ";
            peter_title_txt.text = "პეტრე";
            jack_title_txt.text = "ჯეკ";




            slow_steady_txt.text = "ნელი და სტაბილური გაიმარჯვებს რასის!";
            peter_ho_ho_txt.text = "Ho ho! Ho ho ho! Ho ho";
            peter_ho_ho_txt_2.text = "Ho ho! Ho ho ho! Ho ho";


            ben_txt.text = "მე მიყვარს ძვლები, დამეხმარე";
            ben_txt2.text = "მიიღოთ მონეტები ასე რომ მე  შეუძლია მიიღოს";
            ben_txt3.text = "წვნიანი ძვლები სადილად";



            tom_txt.text = "შემიძლია დაგეხმაროთ მონეტები,";
            tom_txt2.text = "თუ გპირდებით, რომ რუბლს მიმაჩნია";
            tom_txt3.text = "მუცლის შემდეგ ჩვენ ვართ";
            tom_txt4.text = "შესრულებულია.";




            booster_txt.text = "Boosters";


            Gift_title_txt.text = "სასაჩუქრე ყუთი";
            open_gift_text.text = "გახსენით საჩუქარი ახლა!";
            prize_list_btn_txt.text = "პრიზი სია";
            buy_gift_btn_txt.text = "შეიძინე";




            shield_title_text.text = "იცავს";
            get_shield_text.text = "მიიღეთ ფარი და გახდეს";
            invulerable_text.text = "Invulnerable";
            buy_shield_btn_txt.text = "ყიდვა";


            Magnet_title.text =  "მაგნიტი";
            upgrade_to_attract_txt.text =  "განახლება მონეტების მოზიდვა";
            magnet_longer_txt.text =  "აღარ!";
            buy_magnet_btn_txt.text =  "ყიდვა";




            double_jump_title.text = "ორმაგი ნახტომი";
            double_jump_description_1.text = "გააუმჯობესე ორმაგი ნახტომი თავიდან აცილება ";
            double_jump_description_2.text = "დაბრკოლებები აღარ!";
            buy_jump_btn_txt.text = "ყიდვა";


            score_boost_title.text = "ქულა გაზარდოს";
            score_boost_description_1.text = "გააუმჯობესე ორმაგი ქულა";
            score_boost_description_2.text = "აღარ!";
            buy_score_btn_txt.text = "ყიდვა";


            coin_boost_title.text = "მონეტა booster";
            buy_coin_btn_txt.text = "ყიდვა";
            // The \n escape makes this string end with a line break, and that break is part of
            // what the label shows.
            coin_boost_description_1.text = "გააუმჯობესე ორმაგი მონეტა\n";
            coin_boost_description_2.text = "აღარ!";



            kids_mode_title_text.text = "საბავშვო რეჟიმი";
            kids_mode_description1_text.text = "განკუთვნილია";
            kids_mode_description2_text.text = "უსაფრთხო სათამაშო";
            kids_info_btn_text.text = "ინფო";


            kids_mode_panel_heading_text.text = "საბავშვო რეჟიმი";
            kids_mode_panel_descr_1_text.text = "- მთლიანად ამოიღონ რეკლამები.";
            kids_mode_panel_descr_2_text.text = "- უსაფრთხოების მახასიათებლები გააქტიურეთ.";
            kids_mode_panel_descr_3_text.text = "- მოხსნა უნარი სიმბოლოების ";
            kids_mode_panel_descr_3_text_b.text = "მონეტებით შეძენა";
            kids_mode_panel_descr_4_text.text = "- ხსნის ძვირფასეულობას და მათ ";
            kids_mode_panel_descr_4_text_b.text = "გადაეცემა 1000 ძაღლს თითო ძეზე.";
            kids_mode_panel_descr_5_text.text = "- 100,000 მონეტები.";

            more_btn_txt.text = "მეტი";
            shop_free_btn_txt.text = "უფასო";



            prize_title_txt.text = "პრიზი სია";
            coinplus_txt.text = "მონეტა +";
            prize_gems_txt.text = "ძვირფასი ქვები";
            rare_txt.text = "იშვიათია";
            prize_gems_txt.text = "ძვირფასი ქვები";
            prize_coin_text.text = "მონეტა";
            prize_special_txt.text = "სპეციალური";
            prize_shield_txt.text = "იცავს";
            prize_feather_text.text = "ბუმბულები";
            prize_common_txt.text = "საერთო";
            prize_fish_txt.text = "თევზი";



            Reward_title_txt.text = "ჯილდოები";
            reward_collecting_lettter_text.text = "წერილობითი წერილები";
            reward_timeleft_txt.text = "დარჩენილი დრო:";
            // All five day labels get the same Georgian word.
            reward_Day1_txt.text = "დღეს";
            reward_Day2_txt.text = "დღეს";
            reward_Day3_txt.text = "დღეს";
            reward_Day4_txt.text = "დღეს";
            reward_Day5_txt.text = "დღეს";
            reward_magicGift_txt.text = "ჯადოსნური საჩუქრის ყუთში";


            mission_title_text.text = "მისიები";
            mission_collecting_txt.text = "წერილობითი წერილები";
            mission_skip_btn_txt.text = "გადადით";


            free_coins_title_text.text = "უფასო ქულები";
            watch_video_txt.text = "უყურეთ ვიდეოს!";
            watch_video_description1_txt.text = "ვიდეოს დაკვირვება მისცემს";
            watch_video_description2_txt.text = "თქვენ ერთი შემდეგი";
            watch_video_description3_txt.text = "პრიზი";
            watch_now_txt.text = "ახლავე ვნახე";
            watch_get_btn_txt.text = "მიიღეთ";



            Cat_select_btn_txt.text = "აირჩიეთ";
            dog_select_btn_txt.text = "აირჩიეთ";
            owl_select_btn_txt.text = "აირჩიეთ";
            turtle_select_btn_txt.text = "აირჩიეთ";


            exit_title_text.text = "გასვლა";
            exit_description_text_1.text = "ნამდვილად გსურთ";
            exit_description_text_2.text = "გასასვლელად?";

            Restore_btn_text.text = "აღდგენა";



            // 500 მონეტები is fixed pickup text.
            Coins_Gift_txt.text = "500 მონეტები";
            feather_gift_txt_1.text = "შეგროვება";
            feather_gift_txt_2.text = "უფრო პეტრე!";
            Fish_gift_txt_1.text = "შეგროვება";
            Fish_gift_txt_2.text = "მეტი ზარალი ტომ!";
            Gem_gift_txt.text = "კოლექციონირება Gem აღორძინება";
            Shield_gift_txt.text = "კოლექციონირება ფარავდა გახდება Invincible!";


            shield_screen_title_txt.text = "იცავს";
            shield_screen_description_txt_1.text = "INVINCIBILE";
            // The 30-second duration is literal text.
            shield_screen_description_tx_2.text = "30 წამი!";
            shield_screen_description_txt_3.text = "ორმაგი ტაბლეტი გამოიყენოს";



            petLock_screen_title.text = "გათავისუფლების Pet";
            petLock_screen_description_1.text = "აკვარიუმი";
            petLock_screen_description_2.text = "გახსენით";
            petLock_screen_description_3.text = "საჩუქრების ყუთები ზარალი!";
            // The pet lock button caption ends with 250.
            petLOck_btn_txt.text = "იყიდე სასაჩუქრე ყუთი 250";
        }
        else if(lang.Equals("Arabic"))
        {

            // Reached for "Arabic". Each string goes through ArabicFixer.Fix from the
            // ArabicSupport namespace imported at the top. Fix returns the text with its letters
            // in joined contextual forms and in display order, because the label renders left to
            // right with no Arabic shaping of its own. The raw literal would show as separate
            // letters in reverse order.
            setting_title_txt.text =  ArabicFixer.Fix("إعدادات", false, false);
            sett_On_btn_txt.text =  ArabicFixer.Fix("على", false, false);
            sett_Off_btn_txt.text =  ArabicFixer.Fix("إيقاف", false, false);
            Log_in_txt.text =  ArabicFixer.Fix("تسجيل الدخول", false, false);
            Email_txt.text =  ArabicFixer.Fix("البريد الإلكترونيعلى", false, false);
            privacy_btn_txt.text =  ArabicFixer.Fix("سياسة الخصوصيةعلى", false, false);



            getCoin_title_txt.text =  ArabicFixer.Fix("الحصول على العملات", false, false);
            Pink_box_heading_Text.text =  ArabicFixer.Fix("حزمة المبتدئين", false, false);
            Pink_box_heading_Text_2.text =  ArabicFixer.Fix("يشمل", false, false);
            Gems_Text.text =  ArabicFixer.Fix("100 الأحجار الكريمة", false, false);
            // In ArabicSupport the third argument turns on Hindu digits. It is false here, so
            // figures such as 100 and 100،000 keep Western digits, and the Arabic comma inside the
            // figure is part of the literal.
            Coins_Text.text =  ArabicFixer.Fix("100،000 عملات معدنية", false, false);
            innerbox1Text.text =  ArabicFixer.Fix("عملات صغيرة", false, false);
            innerbox2Text.text =  ArabicFixer.Fix("ضم من القطع النقدية", false, false);
            Innerbox3_Text_a.text =  ArabicFixer.Fix("الكثير من", false, false);
            innerbox3_Text_b.text =  ArabicFixer.Fix("عملات معدنية", false, false);
            innerbox4_Text_a.text =  ArabicFixer.Fix("الأحمال من العملات المعدنية", false, false);
            innerbox5_Text_a.text =  ArabicFixer.Fix("ميجا طن من", false, false);
            innerbox5_Text_b.text =  ArabicFixer.Fix("عملات معدنية", false, false);
            innerbox6_Text.text =  ArabicFixer.Fix("طن من القطع النقدية", false, false);



            Gem_title_Text.text =  ArabicFixer.Fix("الحصول على الأحجار الكريمة", false, false);
            gem_innerbox_1_text.text =  ArabicFixer.Fix("الأحجار الكريمة الصغيرة", false, false);
            gem_innerbox_2_text.text =  ArabicFixer.Fix("حفنة من الأحجار الكريمة", false, false);
            gem_innerbox_3_text_a.text =  ArabicFixer.Fix("الكثير من", false, false);
            gem_innerbox_3_text_b.text =  ArabicFixer.Fix("الأحجار الكريمة", false, false);
            gem_innerbox_4_text.text =  ArabicFixer.Fix("طن من الأحجار الكريمة", false, false);




            free_coin_text.text =  ArabicFixer.Fix("حر", false, false);

            // The character titles also go through Fix, so short names are reshaped the same way
            // as longer text.
            tom_title_txt.text =  ArabicFixer.Fix("توم", false, false);
            ben_title_txt.text =  ArabicFixer.Fix("بن", false, false);
            peter_title_txt.text =  ArabicFixer.Fix("نفذ", false, false);
            jack_title_txt.text =  ArabicFixer.Fix("جاك", false, false);




            slow_steady_txt.text =  ArabicFixer.Fix("الأناة تنال المبتغى!", false, false);
            peter_ho_ho_txt.text =  ArabicFixer.Fix("هو هو! هو هو هو! هو هو", false, false);
            peter_ho_ho_txt_2.text =  ArabicFixer.Fix("هو هو! هو هو هو! هو هو", false, false);



            ben_txt.text =  ArabicFixer.Fix("أنا أحب العظام!", false, false);
            ben_txt2.text =  ArabicFixer.Fix("كسب النقود حتى أتمكن من الحصول عليها", false, false);
            ben_txt3.text =  ArabicFixer.Fix("عصير للعشاء", false, false);



            // Tom's offer is split over four labels, and each piece is reshaped separately. Each
            // label's text is in display order on its own, so the pieces are not joined before
            // shaping.
            tom_txt.text =  ArabicFixer.Fix("أنا يمكن أن تساعدك على الحصول على القطع النقدية،", false, false);
            tom_txt2.text =  ArabicFixer.Fix("إذا كنت وعد لفرك بلدي", false, false);
            tom_txt3.text =  ArabicFixer.Fix("البطن بعد نحن", false, false);
            tom_txt4.text =  ArabicFixer.Fix("فعله.", false, false);




            booster_txt.text =  ArabicFixer.Fix("التعزيز", false, false);


            Gift_title_txt.text =  ArabicFixer.Fix("صندوق الهدايا", false, false);
            open_gift_text.text =  ArabicFixer.Fix("فتح هدية الآن!", false, false);
            prize_list_btn_txt.text =  ArabicFixer.Fix("قائمة الجائزة", false, false);
            buy_gift_btn_txt.text =  ArabicFixer.Fix("يشترى", false, false);




            shield_title_text.text =  ArabicFixer.Fix("درع", false, false);
            get_shield_text.text =  ArabicFixer.Fix("الحصول على درع وتصبح", false, false);
            invulerable_text.text =  ArabicFixer.Fix("غير محظوظة", false, false);
            buy_shield_btn_txt.text =  ArabicFixer.Fix("يشترى", false, false);


            Magnet_title.text =  ArabicFixer.Fix("مغناطيس", false, false);
            upgrade_to_attract_txt.text =  ArabicFixer.Fix("ترقية لجذب النقود ل", false, false);
            magnet_longer_txt.text =  ArabicFixer.Fix("طويل!", false, false);
            buy_magnet_btn_txt.text =  ArabicFixer.Fix("يشترى", false, false);



            double_jump_title.text =  ArabicFixer.Fix("قفزة مضاعفة", false, false);
            double_jump_description_1.text =  ArabicFixer.Fix("ترقية القفز المزدوج تجنب", false, false);
            double_jump_description_2.text =  ArabicFixer.Fix("العقبات أطول!", false, false);
            buy_jump_btn_txt.text =  ArabicFixer.Fix("يشترى", false, false);


            score_boost_title.text =  ArabicFixer.Fix("سكور بوست", false, false);
            score_boost_description_1.text =  ArabicFixer.Fix("لترقية إلى درجة مزدوجة", false, false);
            score_boost_description_2.text =  ArabicFixer.Fix("طويل!", false, false);
            buy_score_btn_txt.text =  ArabicFixer.Fix("يشترى", false, false);


            coin_boost_title.text =  ArabicFixer.Fix("دفعة عملة", false, false);
            buy_coin_btn_txt.text =  ArabicFixer.Fix("يشترى", false, false);
            coin_boost_description_1.text =  ArabicFixer.Fix("الترقية إلى عملة مزدوجة", false, false);
            coin_boost_description_2.text =  ArabicFixer.Fix("طويل!", false, false);




            kids_mode_title_text.text =  ArabicFixer.Fix("وضع الاطفال", false, false);
            kids_mode_description1_text.text =  ArabicFixer.Fix("مصمم ل", false, false);
            kids_mode_description2_text.text =  ArabicFixer.Fix("ألعاب آمنة", false, false);
            kids_info_btn_text.text =  ArabicFixer.Fix("إنفو", false, false);


            kids_mode_panel_heading_text.text =  ArabicFixer.Fix("وضع الاطفال", false, false);
            kids_mode_panel_descr_1_text.text =  ArabicFixer.Fix("- إزالة الإعلانات تماما.", false, false);
            kids_mode_panel_descr_2_text.text =  ArabicFixer.Fix("- تفعيل ميزات السلامة.", false, false);
            // Item three is divided over two labels, and each half is passed to Fix separately.
            kids_mode_panel_descr_3_text.text =  ArabicFixer.Fix("- يفتح القدرة على الشراء", false, false);
            kids_mode_panel_descr_3_text_b.text =  ArabicFixer.Fix("الشخصيات، ب، العملات", false, false);
            kids_mode_panel_descr_4_text.text =  ArabicFixer.Fix("- إزالة الأحجار الكريمة وتحويلها", false, false);
            kids_mode_panel_descr_4_text_b.text =  ArabicFixer.Fix("إلى 1000 قطعة نقدية لكل جوهرة.", false, false);
            kids_mode_panel_descr_5_text.text =  ArabicFixer.Fix("- 100،000 قطعة نقدية.", false, false);

            more_btn_txt.text =  ArabicFixer.Fix("أكثر من", false, false);
            shop_free_btn_txt.text =  ArabicFixer.Fix("حر", false, false);



            prize_title_txt.text =  ArabicFixer.Fix("قائمة الجائزة", false, false);
            coinplus_txt.text =  ArabicFixer.Fix("+ عملة ", false, false);
            rare_txt.text =  ArabicFixer.Fix("نادر", false, false);
            prize_gems_txt.text =  ArabicFixer.Fix("الأحجار الكريمة", false, false);
            prize_coin_text.text =  ArabicFixer.Fix("عملة", false, false);
            prize_special_txt.text =  ArabicFixer.Fix("خاص", false, false);
            prize_shield_txt.text =  ArabicFixer.Fix("درع", false, false);
            prize_feather_text.text =  ArabicFixer.Fix("الريش", false, false);
            prize_common_txt.text =  ArabicFixer.Fix("مشترك", false, false);
            prize_fish_txt.text =  ArabicFixer.Fix("سمك", false, false);



            Reward_title_txt.text =  ArabicFixer.Fix("المكافآت", false, false);
            reward_collecting_lettter_text.text =  ArabicFixer.Fix("جمع الرسائل", false, false);
            // The time-left and day labels get Latin text through the same Fix call as the Arabic
            // strings.
            reward_timeleft_txt.text =  ArabicFixer.Fix("TimeRemaining", false, false);
            reward_Day1_txt.text =  ArabicFixer.Fix("DAY", false, false);
            reward_Day2_txt.text =  ArabicFixer.Fix("DAY", false, false);
            reward_Day3_txt.text =  ArabicFixer.Fix("DAY", false, false);
            reward_Day4_txt.text =  ArabicFixer.Fix("DAY", false, false);
            reward_Day5_txt.text =  ArabicFixer.Fix("DAY", false, false);
            reward_magicGift_txt.text =  ArabicFixer.Fix("سحر صندوق الهدايا", false, false);


            mission_title_text.text =  ArabicFixer.Fix("البعثات", false, false);
            mission_collecting_txt.text =  ArabicFixer.Fix("جمع الرسائل", false, false);
            mission_skip_btn_txt.text =  ArabicFixer.Fix("تخطى", false, false);


            free_coins_title_text.text =  ArabicFixer.Fix("عملات مجانية", false, false);
            watch_video_txt.text =  ArabicFixer.Fix("!شاهد فيديو", false, false);
            watch_video_description1_txt.text =  ArabicFixer.Fix("مشاهدة الفيديو سوف تعطي", false, false);
            watch_video_description2_txt.text =  ArabicFixer.Fix("كنت واحدا مما يلي", false, false);
            watch_video_description3_txt.text =  ArabicFixer.Fix("جائزة", false, false);
            watch_now_txt.text =  ArabicFixer.Fix("شاهد الآن", false, false);
            watch_get_btn_txt.text =  ArabicFixer.Fix("احصل على", false, false);



            Cat_select_btn_txt.text =  ArabicFixer.Fix("تحديد", false, false);
            dog_select_btn_txt.text =  ArabicFixer.Fix("تحديد", false, false);
            owl_select_btn_txt.text =  ArabicFixer.Fix("تحديد", false, false);
            turtle_select_btn_txt.text =  ArabicFixer.Fix("تحديد", false, false);


            // exit_title_text alone passes true, true, which turns on both of Fix's options for
            // this one string; every other call in this branch passes false, false.
            exit_title_text.text =  ArabicFixer.Fix("ىخرج", true, true);
            exit_description_text_1.text =  ArabicFixer.Fix("هل حقا تريد", false, false);
            exit_description_text_2.text =  ArabicFixer.Fix("للخروج؟", false, false);

            Restore_btn_text.text =  ArabicFixer.Fix("استعادة", false, false);



            // The 500 in this caption goes through Fix with Western digits kept.
            Coins_Gift_txt.text =  ArabicFixer.Fix("500 سوينز", false, false);
            feather_gift_txt_1.text =  ArabicFixer.Fix("تجميع", false, false);
            feather_gift_txt_2.text =  ArabicFixer.Fix("أكثر لفتح بيتر!", false, false);
            Fish_gift_txt_1.text =  ArabicFixer.Fix("تجميع", false, false);
            Fish_gift_txt_2.text =  ArabicFixer.Fix("أكثر لفتح توم!", false, false);
            Gem_gift_txt.text =  ArabicFixer.Fix("جمع جوهرة لإحياء", false, false);
            Shield_gift_txt.text =  ArabicFixer.Fix("جمع الدرع لتصبح لا يقهر!", false, false);



            shield_screen_title_txt.text =  ArabicFixer.Fix("درع", false, false);
            shield_screen_description_txt_1.text =  ArabicFixer.Fix("تصبح غير محدودة", false, false);
            // The 30-second duration is literal text inside the reshaped caption.
            shield_screen_description_tx_2.text =  ArabicFixer.Fix("لمدة 30 ثانية!", false, false);
            shield_screen_description_txt_3.text =  ArabicFixer.Fix("انقر نقرا مزدوجا للاستخدام", false, false);



              // The extra indentation on these last lines has no effect. The pet lock button
              // caption carries the price 250 inside its Arabic text.
              petLock_screen_title.text =  ArabicFixer.Fix("فتح الحيوانات الأليفة", false, false);
              petLock_screen_description_1.text =  ArabicFixer.Fix("aquire", false, false);
              petLock_screen_description_2.text =  ArabicFixer.Fix("من الافتتاح", false, false);
              petLock_screen_description_3.text =  ArabicFixer.Fix("الهدايا صناديق لفتح!", false, false);
              petLOck_btn_txt.text =  ArabicFixer.Fix("شراء هدية مربع ل 250", false, false);
        }


    }
}
