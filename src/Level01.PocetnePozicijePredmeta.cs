using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour {

        // FUNKCIJA ZA PREUZIMANJE SVIH POCETNIH VREDNOSTI KOJE CE BITI KORISCENE:
        public void PreuzmiPocetnePozicijePredmeta()
        {
            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[0] = "Ladder";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[0] = 150;
	        // In each block below, brojPoenaPredmeta holds the item's score value, which is 100,
	        // 150 or 250 in this level.
	        PREDMET_KOORDINATA_X[0] = 635.5f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[0] = -142.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[0] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[1] = "Chocolate Bar";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[1] = 250;
	        // The sum is 295.5. Coordinates written as sums or differences only produce a single
	        // number, for example 761.4 + 167.6 = 929 for the next item.
	        PREDMET_KOORDINATA_X[1] = -1214.7f + 1510.2f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[1] = -131.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[1] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[2] = "Coffee Bean";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[2] = 250;
	        PREDMET_KOORDINATA_X[2] = 761.4f + 167.6f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[2] = 300.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[2] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[3] = "Axe";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[3] = 150;
	        // This gives x = -156 and y = -58.
	        PREDMET_KOORDINATA_X[3] = 714.0f - 870.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[3] = -57.0f - 1.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[3] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[4] = "Lipstick";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[4] = 100;
	        PREDMET_KOORDINATA_X[4] = -782.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[4] = -67.5f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[4] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[5] = "Grape";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[5] = 150;
	        PREDMET_KOORDINATA_X[5] = -846.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[5] = 25.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[5] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[6] = "Life Buoy Ring";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[6] = 100;
	        PREDMET_KOORDINATA_X[6] = -463.5f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[6] = -264.5f - 0.5f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[6] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[7] = "Razor Blade";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[7] = 150;
	        // This gives (527, 207).
	        PREDMET_KOORDINATA_X[7] = 521.7f + 5.3f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[7] = 721.5f - 514.5f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[7] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[8] = "Belt";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[8] = 150;
	        PREDMET_KOORDINATA_X[8] = 187.8f - 218.8f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[8] = 116.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[8] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[9] = "Speedometer";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[9] = 250;
	        PREDMET_KOORDINATA_X[9] = 490.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[9] = 955.9f - 458.4f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[9] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[10] = "Book";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[10] = 250;
	        PREDMET_KOORDINATA_X[10] = -628.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[10] = -92.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[10] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[11] = "Hat";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[11] = 150;
	        PREDMET_KOORDINATA_X[11] = -105.6f + 293.6f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[11] = -229.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[11] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[12] = "Domino";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[12] = 150;
	        PREDMET_KOORDINATA_X[12] = -1400.6f + 658.6f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[12] = -82.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[12] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[13] = "Cat";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[13] = 150;
	        PREDMET_KOORDINATA_X[13] = 876.5f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[13] = -291.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[13] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[14] = "Toilet Plunger";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[14] = 150;
	        PREDMET_KOORDINATA_X[14] = -776.7f + 420.7f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[14] = -62.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[14] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[15] = "Wheat";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[15] = 150;
	        PREDMET_KOORDINATA_X[15] = -825.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[15] = -266.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[15] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[16] = "Anchor";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[16] = 150;
	        PREDMET_KOORDINATA_X[16] =  821.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[16] = 144.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[16] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[17] = "South America";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[17] = 150;
	        PREDMET_KOORDINATA_X[17] = -565.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[17] = 69.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[17] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[18] = "Spider";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[18] = 150;
	        PREDMET_KOORDINATA_X[18] = 924.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[18] = 135.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[18] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[19] = "Africa";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[19] = 150;
	        PREDMET_KOORDINATA_X[19] = -1273.5f + 726.5f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[19] = 323.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[19] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[20] = "SIM Card";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[20] = 250;
	        PREDMET_KOORDINATA_X[20] = -983.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[20] = -21.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[20] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[21] = "Cupid";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[21] = 150;
	        PREDMET_KOORDINATA_X[21] = 420.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[21] = -97.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[21] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[22] = "Playing Card";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[22] = 150;
	        PREDMET_KOORDINATA_X[22] = -527.0f - 144.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[22] = -330.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[22] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[23] = "Starfish";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[23] = 250;
	        PREDMET_KOORDINATA_X[23] = -457.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[23] = 107.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[23] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[24] = "Dragonfly";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[24] = 250;
	        PREDMET_KOORDINATA_X[24] = -1354.0f + 662.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[24] = -152.0f + 304.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[24] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[25] = "Bird";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[25] = 150;
	        PREDMET_KOORDINATA_X[25] = 777.0f - 1278.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[25] = 161.5f - 322.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[25] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[26] = "Kiss";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[26] = 100;
	        PREDMET_KOORDINATA_X[26] = -1274.6f + 728.6f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[26] = 192.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[26] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[27] = "Ice Cream";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[27] = 150;
	        PREDMET_KOORDINATA_X[27] = 953.2f - 1831.2f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[27] = -145.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[27] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[28] = "Clock";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[28] = 150;
	        PREDMET_KOORDINATA_X[28] = -1227.1f + 779.1f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[28] = 175.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[28] = 0;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[29] = "Bone";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[29] = 150;
	        PREDMET_KOORDINATA_X[29] = 880.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[29] = 47.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[29] = 0;



            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[30] = "Keyboard";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[30] = 150;
	        // Items from index 30 onward are set with gdeSeNalaziPredmet 1, while items 0 to 29
	        // use 0. Later loops treat the two groups differently.
	        PREDMET_KOORDINATA_X[30] = 366.5f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[30] = 17.4f + 40.1f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[30] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[31] = "Candy Cane";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[31] = 250;
	        PREDMET_KOORDINATA_X[31] = -198.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[31] = -147.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[31] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[32] = "DNA";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[32] = 250;
	        PREDMET_KOORDINATA_X[32] = 33.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[32] =  30.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[32] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[33] = "Air Pump";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[33] = 250;
	        PREDMET_KOORDINATA_X[33] = 477.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[33] = -98.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[33] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[34] = "Music Note";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[34] = 150;
	        PREDMET_KOORDINATA_X[34] = -264.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[34] = 122.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[34] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[35] = "Matchstick";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[35] = 100;
	        PREDMET_KOORDINATA_X[35] = 173.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[35] = -37.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[35] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[36] = "Film Strip";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[36] = 150;
	        PREDMET_KOORDINATA_X[36] = -67.5f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[36] = -141.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[36] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[37] = "Ice Cubes";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[37] = 150;
	        // This gives (367, -63).
	        PREDMET_KOORDINATA_X[37] = 1798.4f - 1431.4f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[37] = 145.1f - 208.1f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[37] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[38] = "Blank Note";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[38] = 150;
	        PREDMET_KOORDINATA_X[38] = 246.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[38] = 40.0f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[38] = 1;

            // NAZIVI PREDMETA, JEDAN KONKRETAN:
            imenaSvihPredmeta[39] = "Pizza";
            // KOORDINATA X PREDMETA:
            brojPoenaPredmeta[39] = 150;
	        PREDMET_KOORDINATA_X[39] = 388.0f;
	        // KOORDINATA Y PREDMETA:
	        PREDMET_KOORDINATA_Y[39] = -347.5f;
	        // GDE SE NALAZI PREDMET PRE POCETKA IGRICE:
	        gdeSeNalaziPredmet[39] = 1;



            //                      NOVI IDIOMI:
            imenaSvihPredmeta[0] = "Лестница";
            imenaSvihPredmeta[1] = "Шоколад";
            imenaSvihPredmeta[2] = "Кофе";
            imenaSvihPredmeta[3] = "Топор";
            imenaSvihPredmeta[4] = "Помада";
            imenaSvihPredmeta[5] = "Виноград";
            imenaSvihPredmeta[6] = "Спасательный круг";
            imenaSvihPredmeta[7] = "Лезвие";
            imenaSvihPredmeta[8] = "Ремень";
            imenaSvihPredmeta[9] = "Спидометр";
            imenaSvihPredmeta[10] = "Книга";
            imenaSvihPredmeta[11] = "Шляпа";
            imenaSvihPredmeta[12] = "Домино";
            imenaSvihPredmeta[13] = "Кот";
            imenaSvihPredmeta[14] = "Вантуз";
            imenaSvihPredmeta[15] = "Пшеница";
            imenaSvihPredmeta[16] = "Якорь";
            imenaSvihPredmeta[17] = "Южная Америка";
            imenaSvihPredmeta[18] = "Паук";
            imenaSvihPredmeta[19] = "Африка";
            imenaSvihPredmeta[20] = "SIM-карта";
            imenaSvihPredmeta[21] = "Купидон";
            imenaSvihPredmeta[22] = "Игральная карта";
            imenaSvihPredmeta[23] = "Морская звезда";
            imenaSvihPredmeta[24] = "Стрекоза";
            imenaSvihPredmeta[25] = "Птица";
            imenaSvihPredmeta[26] = "Поцелуй";
            imenaSvihPredmeta[27] = "Мороженое";
            imenaSvihPredmeta[28] = "Часы";
            imenaSvihPredmeta[29] = "Кость";
            imenaSvihPredmeta[30] = "Клавиатура";
            imenaSvihPredmeta[31] = "Леденец";
            imenaSvihPredmeta[32] = "ДНК";
            imenaSvihPredmeta[33] = "Насос";
            imenaSvihPredmeta[34] = "Нота";
            imenaSvihPredmeta[35] = "Спичка";
            imenaSvihPredmeta[36] = "Кинопленка";
            imenaSvihPredmeta[37] = "Лед";
            imenaSvihPredmeta[38] = "Стикер";
            imenaSvihPredmeta[39] = "Пицца";


            // KOORDINATE PREDMETA SRCE:
            brojPoenaPredmetaSrce[0] = 150;
            // This depends on BROD_KOORDINATA_X already holding its value when the method runs.
            // The heart's x is placed one unit to the right of it.
            SRCE_KOORDINATA_X[0] = BROD_KOORDINATA_X + 1.0f;
            SRCE_KOORDINATA_Y[0] = 115.0f;

            brojPoenaPredmetaSrce[1] = 250;
            // This gives (415, -219).
            SRCE_KOORDINATA_X[1] = 678.0f - 263.0f;
            SRCE_KOORDINATA_Y[1] = 39.0f - 258.0f;

	        brojPoenaPredmetaSrce[2] = 150;
	        SRCE_KOORDINATA_X[2] = -846.0f + 61.0f;
	        // The y value is taken from WATCH_OUT_PRVI_RED_KOORDINATA_Y, so that field has to be
	        // set before this call.
	        SRCE_KOORDINATA_Y[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;

            // KOORDINATE PREDMETA SIDRO:
            brojPoenaPredmetaSidro[0] = 150;
	        SIDRO_KOORDINATA_X[0] = -357.0f;
	        // This gives y = -290. The next anchor gets y = 370, and the one after that gets x =
	        // -688.
	        SIDRO_KOORDINATA_Y[0] = 201.9f - 491.9f;

	        brojPoenaPredmetaSidro[1] = 250;
            SIDRO_KOORDINATA_X[1] = 210.0f;
	        SIDRO_KOORDINATA_Y[1] = 121.4f + 248.6f + 0.0f;

	        brojPoenaPredmetaSidro[2] = 150;
	        SIDRO_KOORDINATA_X[2] = -57.5f - 630.5f;
	        SIDRO_KOORDINATA_Y[2] = 411.1f + 2.9f;


	        // KOORDINATE SIDRA ZA PRIKAZ POGODJENOG BROJA NEDOSTAJUCIH SIDRA NA BRODOVIMA:
	            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
	            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531;
	            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
	            // Rows are 28 units apart, built from row 0, which gives y values of -531, -503
	            // and -475. Changing row 0 moves all three rows together.
	            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
	            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
	            PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;


	        // KOORDINATE PORTA DO SKRIVENE POZADINE:
	        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 1012.0f - 1160.0f;
	        // The portal base is at (-148, 490).
	        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 520.0f - 30.0f;

	        // UVECANE KOORDINATE SU DVOSTRUKO VECE OD OSNOVNIH, A TRENUTNE SU NA POCETKU JEDNAKE OSNOVNIM:
	        for (int i = 0; i < 30; i++)
	        {
		        // The enlarged position is exactly double the base, so it scales around the
		        // origin. For item 0 that gives (1271, -284).
		        PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
		        PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];

		        // Current positions start equal to the base ones, and the enlarged values are kept
		        // separately.
		        aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
		        aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
	        }
	        // Items 30 to 39 get the same doubling. They are kept in their own loop to match the 0
	        // and 1 split in gdeSeNalaziPredmet.
	        for (int i = 30; i < 40; i++)
	        {
		        PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
		        PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];

		        aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
		        aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
	        }
	        // Exactly 3 hearts and 3 anchors exist, so the heart and anchor arrays need at least 3
	        // slots.
	        for (int i = 0; i < 3; i++)
	        {
		        SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * SRCE_KOORDINATA_X[i];
		        SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * SRCE_KOORDINATA_Y[i];

		        aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
		        aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
	        }
			for (int i = 0; i < 3; i++)
	        {
		        SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * SIDRO_KOORDINATA_X[i];
		        SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * SIDRO_KOORDINATA_Y[i];

		        aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
		        aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
	        }
			// The portal follows the same rule: its enlarged position is double its base, and its
			// current position starts at the base.
			PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

			aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
			aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;




	        // KOORDINATE SLIKICA IZNAD BROJA PREOSTALIH PREDMETA:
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


	        // KOORDINATE BROJA PREOSTALIH PREDMETA:
	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;
	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;

	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160.0f;
	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;

	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 160.0f;
	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;

	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735.0f;
	        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;



	        // POENI PREDMETA:
	        for (int i = 0; i < 30; i++)
	        {
		        // Points for items 0 to 29 pop up exactly where their item sits, with the enlarged
		        // point at double that position.
		        POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
		        POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
		        POEN_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_KOORDINATA_X[i];
		        POEN_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_KOORDINATA_Y[i];

		        // TRENUTNE KOORDINATE NA POCETKU IGRICE:
		        aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
		        aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
	        }
	        for (int i = 30; i < 40; i++)
	        {
		        // Points for items 30 to 39 are moved by the end position of the hidden
		        // background, because the code marks these items with gdeSeNalaziPredmet set to 1
		        // rather than 0. Their item coordinates are relative to that background, while the
		        // point pop-ups are not.
		        POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
		        POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		        // Here the enlarged coordinate uses a factor of 1.0, so for items 30 to 39 it
		        // equals the shifted base point. This differs from the 2.0 factor used everywhere
		        // else in this method.
		        POEN_UVECAN_KOORDINATA_X[i] = 1.0f * POEN_KOORDINATA_X[i];
		        POEN_UVECAN_KOORDINATA_Y[i] = 1.0f * POEN_KOORDINATA_Y[i];

		        // TRENUTNE KOORDINATE NA POCETKU IGRICE:
		        aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
		        aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
	        }





	        // POENI PREDMETA SRCE:
	        for (int i = 0; i < 3; i++)
	        {
		        // Heart and anchor points start on their item and double for the enlarged view, in
		        // the same way as items 0 to 29.
		        POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
		        POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
		        POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SRCE_KOORDINATA_X[i];
		        POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SRCE_KOORDINATA_Y[i];

		        // TRENUTNE KOORDINATE NA POCETKU IGRICE:
		        aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
		        aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
	        }

	        // POENI PREDMETA SIDRO:
	        for (int i = 0; i < 3; i++)
	        {
		        POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
		        POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
		        POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SIDRO_KOORDINATA_X[i];
		        POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SIDRO_KOORDINATA_Y[i];

		        // TRENUTNE KOORDINATE NA POCETKU IGRICE:
		        aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
		        aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
	        }






	        float x, y;
	        float z;


	        // The loop bound of 40 matches the 30 items in the first group plus the 10 in the
	        // second. Adding items means changing every 30 and 40 bound in this method.
	        for (int i = 0; i < 40; i++)
	        {
		        // This loop reads POEN_KOORDINATA for all 40 points, so it has to run after both
		        // point loops above. For items 30 to 39 that already includes the
		        // hidden-background offset, so their distance is measured from the shifted
		        // position.
		        x = POEN_KOORDINATA_X[i] - ((float)-887.0);
		        y = POEN_KOORDINATA_Y[i] - ((float)491.0);
		        z = Mathf.Sqrt(x * x + y * y);

		        // IMA 40 POENA, SVAKI KRECE SA RAZLICITOG MESTA:
		        vremeAnimiranjaPoena[i] = z / (float)1200.0;
		        // Worked example for item 0, whose point starts at (635.5, -142): dx = 635.5 + 887
		        // = 1522.5 and dy = -142 - 491 = -633. The distance is about 1648.8, divided by
		        // 1200 gives about 1.374, plus 6.5 gives 7.874, times 0.15 gives about 1.18
		        // seconds. Even a distance of zero still yields 0.15 * 6.5 = 0.975.
		        vremeAnimiranjaPoena[i] = (float)0.15 * ((float)6.50 + vremeAnimiranjaPoena[i]);
	        }
	        // The hearts and anchors use the same timing formula and the same fixed spot as the
	        // item points.
	        for (int i = 0; i < 3; i++)
	        {
		        x = POEN_SRCE_KOORDINATA_X[i] - ((float)-887.0);
		        y = POEN_SRCE_KOORDINATA_Y[i] - ((float)491.0);
		        z = Mathf.Sqrt(x * x + y * y);

		        // IMA 3 POENA, GDE UCESTVUJU PREDMETI SRCE:
		        vremeAnimiranjaPoenaSrce[i] = z / (float)1200.0;
		        vremeAnimiranjaPoenaSrce[i] = (float)0.15 * ((float)6.50 + vremeAnimiranjaPoenaSrce[i]);
	        }
	        for (int i = 0; i < 3; i++)
	        {
		        x = POEN_SIDRO_KOORDINATA_X[i] - ((float)-887.0);
		        y = POEN_SIDRO_KOORDINATA_Y[i] - ((float)491.0);
		        z = Mathf.Sqrt(x * x + y * y);

		        // IMA 3 POENA, GDE UCESTVUJU PREDMETI SIDRO:
		        vremeAnimiranjaPoenaSidro[i] = z / (float)1200.0;
		        vremeAnimiranjaPoenaSidro[i] = (float)0.15 * ((float)6.50 + vremeAnimiranjaPoenaSidro[i]);
	        }






	        // ZVEZDICE POENA:
	        for (int i = 0; i < 40; i++)
	        {
		        for (int j = 0; j < 100; j++)
		        {
			        // Each of the 40 points owns a block of 100 stars at indices 100*i to
			        // 100*i+99, so these arrays need at least 4000 slots. Every star starts on its
			        // point's base, enlarged and current position.
			        ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
			        ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
			        ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
			        ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

			        // Star positions are copied from the current point positions, so this must run
			        // after aktuelnaPozicijaXPoen has been filled above.
			        aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
			        aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
		        }
	        }

	        // ZVEZDICE POENA SRCE:
	        for (int i = 0; i < 3; i++)
	        {
		        for (int j = 0; j < 200; j++)
		        {
			        // Hearts get 200 stars each at index 200*i+j, so these arrays need at least
			        // 600 slots. All stars of one heart start at that heart's point.
			        ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
			        ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
			        ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
			        ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

			        aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
			        aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
		        }
	        }

	        // ZVEZDICE POENA SIDRO:
	        for (int i = 0; i < 3; i++)
	        {
		        for (int j = 0; j < 200; j++)
		        {
			        // Anchors follow the same layout as hearts: 200 stars per anchor and 600 slots
			        // in total.
			        ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
			        ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
			        ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
			        ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

			        aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
			        aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
		        }
	        }


        }

}
