/*
 * Fills the fixed layout data for Level02. It gives forty star items a display name, a point
 * value, base coordinates and a flag, then sets up three hearts, three anchors, the
 * hidden-background port and several text slots. From those base coordinates it derives doubled
 * coordinates, starting current positions, point-popup positions, popup animation durations and
 * the start positions of the star copies that go with each popup. Everything is written into
 * fields shared across the partial class, and later blocks read what earlier blocks wrote. The
 * order must therefore stay as it is: base coordinates, then doubled and current positions, then
 * popups, then durations, then star copies. The arrays must already be allocated at least as long
 * as the highest index used here (40 items, 4000 item stars, 600 heart stars and 600 anchor
 * stars), or an IndexOutOfRangeException is thrown.
 */
using UnityEngine;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Every current position set below is overwritten with its starting value, so calling this
    /// again puts all items, hearts, anchors, the port, popups and stars back at their starting
    /// positions.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Vrsimo preuzimanje pocetne pozicije svih predmeta sa zvijezdicom 

        imenaSvihPredmeta[0] = "Bullet";
        // Each item is one index shared across the parallel arrays imenaSvihPredmeta,
        // brojPoenaPredmeta, PREDMET_KOORDINATA_X/Y and gdeSeNalaziPredmet; the point values used
        // here are 100, 150 or 250.
        brojPoenaPredmeta[0] = 150;
        PREDMET_KOORDINATA_X[0] = 209.0f;
        PREDMET_KOORDINATA_Y[0] = -124.5f;
        // gdeSeNalaziPredmet is 0 for indices 0 to 29 and 1 for indices 30 to 39; the popup loops
        // further down split on index 30 rather than reading this flag, so the flag and the item's
        // index range have to be kept matching by hand.
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Crutch";
        brojPoenaPredmeta[1] = 150;
        PREDMET_KOORDINATA_X[1] = -778.0f;
        PREDMET_KOORDINATA_Y[1] = -111.0f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Calculator";
        brojPoenaPredmeta[2] = 100;
        PREDMET_KOORDINATA_X[2] = -689.5f;
        PREDMET_KOORDINATA_Y[2] = -79.0f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Bicycle";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = 462.0f;
        PREDMET_KOORDINATA_Y[3] = -194.5f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Crown";
        brojPoenaPredmeta[4] = 250;
        PREDMET_KOORDINATA_X[4] = 416.5f;
        PREDMET_KOORDINATA_Y[4] = 128.5f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Belgian Waffle";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = 0.0f;
        PREDMET_KOORDINATA_Y[5] = 206.0f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Power Socket";
        brojPoenaPredmeta[6] = 250;
        PREDMET_KOORDINATA_X[6] = 295.0f;
        PREDMET_KOORDINATA_Y[6] = 124.5f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "A Slice Of Bread";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = -408.0f;
        PREDMET_KOORDINATA_Y[7] = -200.0f;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Key";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = -589.5f;
        PREDMET_KOORDINATA_Y[8] = -202.0f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Safety Pin";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = 597.5f;
        PREDMET_KOORDINATA_Y[9] = -340.0f;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Envelope";
        brojPoenaPredmeta[10] = 250;
        PREDMET_KOORDINATA_X[10] = -347.0f;
        PREDMET_KOORDINATA_Y[10] = 116.5f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Audio Tape";
        brojPoenaPredmeta[11] = 250;
        PREDMET_KOORDINATA_X[11] = -244.0f;
        PREDMET_KOORDINATA_Y[11] = 115.0f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Artist Palette";
        brojPoenaPredmeta[12] = 250;
        PREDMET_KOORDINATA_X[12] = 357.5f;
        PREDMET_KOORDINATA_Y[12] = 211.5f;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Croissant";
        brojPoenaPredmeta[13] = 250;
        PREDMET_KOORDINATA_X[13] = 105.0f;
        PREDMET_KOORDINATA_Y[13] = -218.0f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Ballpoint Pen";
        brojPoenaPredmeta[14] = 150;
        PREDMET_KOORDINATA_X[14] = -394.5f;
        PREDMET_KOORDINATA_Y[14] = 173.0f;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "USB";
        brojPoenaPredmeta[15] = 150;
        PREDMET_KOORDINATA_X[15] = 497.5f;
        PREDMET_KOORDINATA_Y[15] = -273.0f;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Chess Figure";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = 669.0f;
        PREDMET_KOORDINATA_Y[16] = -229.0f;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17] = "Screw";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = 139.0f;
        PREDMET_KOORDINATA_Y[17] = -308.0f;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Walnut";
        brojPoenaPredmeta[18] = 250;
        PREDMET_KOORDINATA_X[18] = 1.0f;
        PREDMET_KOORDINATA_Y[18] = 425.0f;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Helicopter";
        brojPoenaPredmeta[19] = 100;
        PREDMET_KOORDINATA_X[19] = 896.0f;
        PREDMET_KOORDINATA_Y[19] = 391.0f;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Bow";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = -838.0f;
        // This Y is read from LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X when the method
        // runs; item 37's X reads the same field, so changing that field moves both items.
        PREDMET_KOORDINATA_Y[20] = LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X;
        gdeSeNalaziPredmet[20] = 0;

        imenaSvihPredmeta[21] = "Four-Leaf Clover";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = -196.0f;
        PREDMET_KOORDINATA_Y[21] = -334.0f;
        gdeSeNalaziPredmet[21] = 0;

        imenaSvihPredmeta[22] = "Horseshoe";
        brojPoenaPredmeta[22] = 250;
        PREDMET_KOORDINATA_X[22] = -0.5f;
        PREDMET_KOORDINATA_Y[22] = 134.0f;
        gdeSeNalaziPredmet[22] = 0;

        imenaSvihPredmeta[23] = "Number 7";
        brojPoenaPredmeta[23] = 150;
        PREDMET_KOORDINATA_X[23] = 822.0f;
        PREDMET_KOORDINATA_Y[23] = -49.0f;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Fireworks";
        brojPoenaPredmeta[24] = 150;
        PREDMET_KOORDINATA_X[24] = -929.0f;
        PREDMET_KOORDINATA_Y[24] = 208.0f;
        gdeSeNalaziPredmet[24] = 0;

        imenaSvihPredmeta[25] = "Skateboard";
        brojPoenaPredmeta[25] = 250;
        PREDMET_KOORDINATA_X[25] = -36.0f;
        PREDMET_KOORDINATA_Y[25] = -196.0f;
        gdeSeNalaziPredmet[25] = 0;

        imenaSvihPredmeta[26] = "Glasses";
        brojPoenaPredmeta[26] = 150;
        PREDMET_KOORDINATA_X[26] = -40.5f;
        PREDMET_KOORDINATA_Y[26] = -273.0f;
        gdeSeNalaziPredmet[26] = 0;

        imenaSvihPredmeta[27] = "Handcuffs";
        brojPoenaPredmeta[27] = 150;
        PREDMET_KOORDINATA_X[27] = -593.0f;
        PREDMET_KOORDINATA_Y[27] = -333.0f;
        gdeSeNalaziPredmet[27] = 0;

        imenaSvihPredmeta[28] = "Electric Fan";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = -2.0f;
        PREDMET_KOORDINATA_Y[28] = 35.0f;
        gdeSeNalaziPredmet[28] = 0;

        imenaSvihPredmeta[29] = "Snail";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = 36.0f;
        PREDMET_KOORDINATA_Y[29] = -330.0f;
        gdeSeNalaziPredmet[29] = 0;

        imenaSvihPredmeta[30] = "Corkscrew";
        brojPoenaPredmeta[30] = 150;
        PREDMET_KOORDINATA_X[30] = 402.5f;
        PREDMET_KOORDINATA_Y[30] = -3.0f;
        // From here to index 39 the flag is 1; these ten items get their popup positions shifted
        // by the hidden-background end position in the second popup loop below.
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Flute";
        brojPoenaPredmeta[31] = 250;
        PREDMET_KOORDINATA_X[31] = 148.5f;
        PREDMET_KOORDINATA_Y[31] = 174.0f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Brush";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = -143.5f;
        PREDMET_KOORDINATA_Y[32] = 151.0f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Shield";
        brojPoenaPredmeta[33] = 250;
        PREDMET_KOORDINATA_X[33] = -95.0f;
        PREDMET_KOORDINATA_Y[33] = -127.0f;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Clothes Button";
        brojPoenaPredmeta[34] = 150;
        PREDMET_KOORDINATA_X[34] = 9.0f;
        PREDMET_KOORDINATA_Y[34] = 48.0f;
        gdeSeNalaziPredmet[34] = 1;

        imenaSvihPredmeta[35] = "Smiley";
        brojPoenaPredmeta[35] = 150;
        PREDMET_KOORDINATA_X[35] = -363.0f;
        PREDMET_KOORDINATA_Y[35] = -268.0f;
        gdeSeNalaziPredmet[35] = 1;

        imenaSvihPredmeta[36] = "Recycle Symbol";
        brojPoenaPredmeta[36] = 150;
        PREDMET_KOORDINATA_X[36] = 389.0f;
        PREDMET_KOORDINATA_Y[36] = -349.0f;
        gdeSeNalaziPredmet[36] = 1;

        imenaSvihPredmeta[37] = "Treble Clef";
        brojPoenaPredmeta[37] = 100;
        PREDMET_KOORDINATA_X[37] = LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X;
        PREDMET_KOORDINATA_Y[37] = -349.0f;
        gdeSeNalaziPredmet[37] = 1;

        imenaSvihPredmeta[38] = "Banknote";
        brojPoenaPredmeta[38] = 150;
        PREDMET_KOORDINATA_X[38] = -455.0f;
        PREDMET_KOORDINATA_Y[38] = -58.0f;
        gdeSeNalaziPredmet[38] = 1;

        imenaSvihPredmeta[39] = "Wi-Fi Icon";
        brojPoenaPredmeta[39] = 100;
        PREDMET_KOORDINATA_X[39] = 17.0f;
        PREDMET_KOORDINATA_Y[39] = -351.0f;
        gdeSeNalaziPredmet[39] = 1;

        // Each assignment replaces the name set above for the same index, so when the method
        // returns imenaSvihPredmeta holds these Cyrillic strings; the point values, coordinates
        // and flags set above stay as they were.
        imenaSvihPredmeta[0]="Пуля";
        imenaSvihPredmeta[1]="Костыль";
        imenaSvihPredmeta[2]="Калькулятор";
        imenaSvihPredmeta[3]="Велосипед";
        imenaSvihPredmeta[4]="Корона";
        imenaSvihPredmeta[5]="Вафля";
        imenaSvihPredmeta[6]="Розетка";
        imenaSvihPredmeta[7]="Хлеб";
        imenaSvihPredmeta[8]="Ключ";
        imenaSvihPredmeta[9]="Булавка";
        imenaSvihPredmeta[10]="Конверт";
        imenaSvihPredmeta[11]="Аудиокассета";
        imenaSvihPredmeta[12]="Палитра";
        imenaSvihPredmeta[13]="Круассан";
        imenaSvihPredmeta[14]="Ручка";
        imenaSvihPredmeta[15]="Флешка";
        imenaSvihPredmeta[16]="Ферзь";
        imenaSvihPredmeta[17]="Шуруп";
        imenaSvihPredmeta[18]="Грецкий орех";
        imenaSvihPredmeta[19]="Вертолет";
        imenaSvihPredmeta[20]="Бант";
        imenaSvihPredmeta[21]="Клевер";
        imenaSvihPredmeta[22]="Подкова";
        imenaSvihPredmeta[23]="Цифра 7";
        imenaSvihPredmeta[24]="Фейерверк";
        imenaSvihPredmeta[25]="Скейтборд";
        imenaSvihPredmeta[26]="Очки";
        imenaSvihPredmeta[27]="Наручники";
        imenaSvihPredmeta[28]="Вентилятор";
        imenaSvihPredmeta[29]="Улитка";
        imenaSvihPredmeta[30]="Штопор";
        imenaSvihPredmeta[31]="Флейта";
        imenaSvihPredmeta[32]="Кисть";
        imenaSvihPredmeta[33]="Щит";
        imenaSvihPredmeta[34]="Пуговица";
        imenaSvihPredmeta[35]="Смайлик";
        imenaSvihPredmeta[36]="Знак переработки";
        imenaSvihPredmeta[37]="Скрипичный ключ";
        imenaSvihPredmeta[38]="Банкнота";
        imenaSvihPredmeta[39]="Wi-Fi";

        // Vrsimo preuzimanje pocetne pozicije svih srca 
        brojPoenaPredmetaSrce[0] = 250;
        // Hearts use their own three-slot arrays; index i of brojPoenaPredmetaSrce pairs with
        // index i of SRCE_KOORDINATA_X and SRCE_KOORDINATA_Y.
        SRCE_KOORDINATA_X[0] = 611.0f;
        SRCE_KOORDINATA_Y[0] = -205.0f;
        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = -703.5f;
        SRCE_KOORDINATA_Y[1] = -206.5f;
        brojPoenaPredmetaSrce[2] = 250;
        SRCE_KOORDINATA_X[2] = -840.5f;
        SRCE_KOORDINATA_Y[2] = -73.0f;

        // Vrsimo preuzimanje pocetne pozicije svih sidra 

        brojPoenaPredmetaSidro[0] = 250;
        // Anchors follow the same three-slot pairing as hearts, with brojPoenaPredmetaSidro[i]
        // matching SIDRO_KOORDINATA_X[i] and SIDRO_KOORDINATA_Y[i].
        SIDRO_KOORDINATA_X[0] = -477.0f;
        SIDRO_KOORDINATA_Y[0] = -199.0f;
        brojPoenaPredmetaSidro[1] = 150;
        // Anchor 1's X is read from TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X at this point, so
        // that field must be assigned before this method runs for the anchor to take its intended
        // value.
        SIDRO_KOORDINATA_X[1] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X;
        SIDRO_KOORDINATA_Y[1] = -349.0f;
        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = 560.5f;
        SIDRO_KOORDINATA_Y[2] = 131.0f;

        // Vrsimo preuzimanje pozicija prikaza sidara za brodove

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531.0f;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Slots 1 and 2 are derived from slot 0 in steps of 28, giving Y values of -531, -503 and
        // -475; changing slot 0's Y shifts all three together.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28.0f;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56.0f;

        // Pozicija porta do skrivene pozadine 
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 72.0f;
        // The port has a single position rather than an array entry, and its Y is whatever
        // RELAXED_MODE_DRUGI_RED_KOORDINATA_Y holds when this line runs.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = RELAXED_MODE_DRUGI_RED_KOORDINATA_Y;

        // Uvecavam pocetne pozicije predmeta, i preuzimam da su te pozicije upravo aktuelne pozicije
        for (int index = 0; index < 3 * 10; ++index)
        {
            // Each doubled coordinate is twice the base, so item 0 at (209, -124.5) becomes (418,
            // -249); the current position starts at the undoubled base.
            PREDMET_UVECAN_KOORDINATA_X[index] = 2.0f * PREDMET_KOORDINATA_X[index];
            PREDMET_UVECAN_KOORDINATA_Y[index] = 2.0f * PREDMET_KOORDINATA_Y[index];

            aktuelnaPozicijaXPredmeta[index] = PREDMET_KOORDINATA_X[index];
            aktuelnaPozicijaYPredmeta[index] = PREDMET_KOORDINATA_Y[index];
        }

        // Items 30 to 39 are handled exactly like items 0 to 29 here; the two ranges only differ
        // in the popup loops further down.
        for (int index = 3 * 10; index < 4 * 10; ++index)
        {
            PREDMET_UVECAN_KOORDINATA_X[index] = 2.0f * PREDMET_KOORDINATA_X[index];
            PREDMET_UVECAN_KOORDINATA_Y[index] = 2.0f * PREDMET_KOORDINATA_Y[index];

            aktuelnaPozicijaXPredmeta[index] = PREDMET_KOORDINATA_X[index];
            aktuelnaPozicijaYPredmeta[index] = PREDMET_KOORDINATA_Y[index];
        }


        // Uvecavam pocetne pozicije srca , i preuzimam da su te pozicije upravo aktuelne pozicije
        for (int index = 0; index < 3; ++index)
        {
            // Hearts are doubled the same way, so heart 0 at (611, -205) becomes (1222, -410), and
            // each heart's current position starts at its base.
            SRCE_UVECAN_KOORDINATA_X[index] = 2.0f * SRCE_KOORDINATA_X[index];
            SRCE_UVECAN_KOORDINATA_Y[index] = 2.0f * SRCE_KOORDINATA_Y[index];

            aktuelnaPozicijaXSrca[index] = SRCE_KOORDINATA_X[index];
            aktuelnaPozicijaYSrca[index] = SRCE_KOORDINATA_Y[index];
        }

        // Uvecavam pocetne pozicije sidra , i preuzimam da su te pozicije upravo aktuelne pozicije
        for (int index = 0; index < 3; ++index)
        {
            // Anchor 1's doubled X is twice the field value copied into SIDRO_KOORDINATA_X[1]
            // above, so it also follows that field.
            SIDRO_UVECAN_KOORDINATA_X[index] = 2.0f * SIDRO_KOORDINATA_X[index];
            SIDRO_UVECAN_KOORDINATA_Y[index] = 2.0f * SIDRO_KOORDINATA_Y[index];

            aktuelnaPozicijaXSidra[index] = SIDRO_KOORDINATA_X[index];
            aktuelnaPozicijaYSidra[index] = SIDRO_KOORDINATA_Y[index];
        }

        // Uvecavam pocetne pozicije port-a do pozadine 
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // preuzimam da su te pozicije upravo aktuelne pozicije
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;


        // Vrsim preuzimanje texta pozicija predmeta

        TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478.0f;
        TEXT_PREDMETA_KOORDINATA_X[1] = -423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530.0f;
        TEXT_PREDMETA_KOORDINATA_X[2] = 0.0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478.0f;
        TEXT_PREDMETA_KOORDINATA_X[3] = 0.0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530.0f;
        TEXT_PREDMETA_KOORDINATA_X[4] = 423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478.0f;
        TEXT_PREDMETA_KOORDINATA_X[5] = 423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530.0f;



        // Vrsim preuzimanje pozicija teksta preostalog broja predmeta 
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;


        // Vrsim preuzimanje pocetne pozicije svih poena 
        for (int index = 0; index < 3 * 10; ++index)
        {
            // For items 0 to 29 the popup starts exactly on its item, and its doubled and current
            // positions follow the same rule as the item's own.
            POEN_KOORDINATA_X[index] = PREDMET_KOORDINATA_X[index];
            POEN_KOORDINATA_Y[index] = PREDMET_KOORDINATA_Y[index];
            
            POEN_UVECAN_KOORDINATA_X[index] = 2.0f * POEN_KOORDINATA_X[index];
            POEN_UVECAN_KOORDINATA_Y[index] = 2.0f * POEN_KOORDINATA_Y[index];

            aktuelnaPozicijaXPoen[index] = POEN_KOORDINATA_X[index];
            aktuelnaPozicijaYPoen[index] = POEN_KOORDINATA_Y[index];
        }

        for (int index = 3*10; index < 4*10; ++index)
        {
            // For items 30 to 39 the popup is shifted by KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE and
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so both fields must be set before this runs;
            // for an offset (dx, dy), item 30 at (402.5, -3) gets (402.5 + dx, -3 + dy).
            POEN_KOORDINATA_X[index] = PREDMET_KOORDINATA_X[index]+ KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[index] = PREDMET_KOORDINATA_Y[index]+ KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            // Every other doubled coordinate in this method uses a factor of 2.0, but this range
            // uses 1.0, so for items 30 to 39 the doubled popup position equals the shifted,
            // unscaled one.
            POEN_UVECAN_KOORDINATA_X[index] = 1.0f * POEN_KOORDINATA_X[index];
            POEN_UVECAN_KOORDINATA_Y[index] = 1.0f * POEN_KOORDINATA_Y[index];

            aktuelnaPozicijaXPoen[index] = POEN_KOORDINATA_X[index];
            aktuelnaPozicijaYPoen[index] = POEN_KOORDINATA_Y[index];
        }

        // Heart popups start on their hearts, with doubled positions at twice the base and current
        // positions at the base.
        for (int index = 0; index < 3; ++index)
        {
            POEN_SRCE_KOORDINATA_X[index] = SRCE_KOORDINATA_X[index];
            POEN_SRCE_KOORDINATA_Y[index] = SRCE_KOORDINATA_Y[index];

            POEN_SRCE_UVECAN_KOORDINATA_X[index] = 2.0f * POEN_SRCE_KOORDINATA_X[index];
            POEN_SRCE_UVECAN_KOORDINATA_Y[index] = 2.0f * POEN_SRCE_KOORDINATA_Y[index];

            aktuelnaPozicijaXPoenSrce[index] = POEN_SRCE_KOORDINATA_X[index];
            aktuelnaPozicijaYPoenSrce[index] = POEN_SRCE_KOORDINATA_Y[index];
        }

        // Anchor popups follow the same rule as heart popups, so anchor 1's popup also follows
        // TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X.
        for (int index = 0; index < 3; ++index)
        {
            POEN_SIDRO_KOORDINATA_X[index] = SIDRO_KOORDINATA_X[index];
            POEN_SIDRO_KOORDINATA_Y[index] = SIDRO_KOORDINATA_Y[index];

            POEN_SIDRO_UVECAN_KOORDINATA_X[index] = 2.0f * POEN_SIDRO_KOORDINATA_X[index];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[index] = 2.0f * POEN_SIDRO_KOORDINATA_Y[index];

            aktuelnaPozicijaXPoenSidro[index] = POEN_SIDRO_KOORDINATA_X[index];
            aktuelnaPozicijaYPoenSidro[index] = POEN_SIDRO_KOORDINATA_Y[index];
        }

        // Vrsim preuzimanje vremena animiranja svih poena 
        for (int index = 0; index < 4 * 10; index++)
        {
            // The duration grows with the straight-line distance from the popup's start to the
            // fixed point (-887, 491): the distance is divided by 1200, then 0.15 × (6.5 + that)
            // is taken. For item 5 at (0, 206): dX = 887, dY = -285, distance ≈ 931.7, 931.7 /
            // 1200 ≈ 0.776, and 0.15 × 7.276 ≈ 1.09.
            float dX = POEN_KOORDINATA_X[index] - -887.0f;
            float dY = POEN_KOORDINATA_Y[index] - 491.0f;
            float duzina = Mathf.Sqrt(dX * dX + dY * dY);
            // This loop measures from POEN_KOORDINATA, not PREDMET_KOORDINATA, so the durations
            // for items 30 to 39 depend on the hidden-background end fields.
            vremeAnimiranjaPoena[index] = duzina / 1200.0f;

            // The 6.5 term sets a floor, so a popup that starts exactly at (-887, 491) still gets
            // 0.15 × 6.5 = 0.975.
            vremeAnimiranjaPoena[index] = 0.15f * (6.0f + 0.5f + vremeAnimiranjaPoena[index]);
        }
        // Vrsim preuzimanje vremena animiranja svih poena za srca
        for (int index = 0; index < 3; index++)
        {
            // Hearts use the same target point and formula. For heart 0 at (611, -205): dX = 1498,
            // dY = -696, distance ≈ 1651.8, and 0.15 × (6.5 + 1.3765) ≈ 1.18.
            float dX = POEN_SRCE_KOORDINATA_X[index] - -887.0f;
            float dY = POEN_SRCE_KOORDINATA_Y[index] - 491.0f;
            float duzina = Mathf.Sqrt(dX * dX + dY * dY);
            vremeAnimiranjaPoenaSrce[index] = duzina / 1200.0f;

            vremeAnimiranjaPoenaSrce[index] = 0.15f * (6.0f + 0.5f + vremeAnimiranjaPoenaSrce[index]);
        }
        // Vrsim preuzimanje vremena animiranja svih poena za sidra
        for (int index = 0; index < 3; index++)
        {
            // Anchors use the same formula, and anchor 1's duration depends on whatever X it took
            // from TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X.
            float dX = POEN_SIDRO_KOORDINATA_X[index] - -887.0f;
            float dY = POEN_SIDRO_KOORDINATA_Y[index] - 491.0f;
            float duzina = Mathf.Sqrt(dX * dX + dY * dY);
            vremeAnimiranjaPoenaSidro[index] = duzina / 1200.0f;

            vremeAnimiranjaPoenaSidro[index] = 0.15f * (6.0f + 0.5f + vremeAnimiranjaPoenaSidro[index]);
        }


        // Vrsim preuzimanje pocetne pozicije svih zvezdica poena 
        for (int i = 0; i < 4 * 10; ++i)
            for (int j = 0; j < 100; ++j)
            {
                // Each item owns a block of 100 star slots at index 100 × i + j, so item 3 uses
                // slots 300 to 399. Every star in a block starts at its popup's base, doubled and
                // current positions. This loop must follow the popup loops, because it copies
                // their results rather than recomputing them.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];

                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

                // The popup's current position still equals its base here, so stars for items 30
                // to 39 start at the shifted position.
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        // Vrsim preuzimanje pocetne pozicije svih zvezdica za srca 
        for (int i = 0; i < 3; ++i)
            for (int j = 0; j < 200; ++j)
            {
                // Hearts get 200 star slots each at 200 × i + j, so heart 2 uses slots 400 to 599
                // and every heart star array needs at least 600 entries.
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];

                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        // Vrsim preuzimanje pocetne pozicije svih zvezdica za sidra 
        for (int i = 0; i < 3; ++i)
            for (int j = 0; j < 200; ++j)
            {
                // Anchors use the same 200-slot blocks as hearts, copying each anchor popup's
                // base, doubled and current positions into slots 200 × i to 200 × i + 199.
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];

                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
            }
    }
}
