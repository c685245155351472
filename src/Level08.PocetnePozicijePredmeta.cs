/*
 * Fills the level's lookup tables for the items to find. Each item gets a name, a point value, a
 * base position and a location flag, and the same position data is set for three hearts, three
 * anchors and the port into the hidden background. From those base positions the method derives
 * magnified copies at double the coordinates, starting current positions, positions for each point
 * marker and its stars, and an animation time for each point marker. Each derived block reads
 * arrays filled earlier in the same method, so the base tables come first and the point positions
 * must exist before the timing and star loops.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
     //metoda koja preuzima pocetne koordinate poena i predmeta koje je potrebno naci
    public void PreuzmiPocetnePozicijePredmeta()
    {
        // Each item is five writes to parallel arrays that share one index, so an item's name,
        // points, position and flag must stay at the same index. Point values used here are 100,
        // 150 or 250. The English names set in this block are all replaced by the Russian block
        // further down.
        imenaSvihPredmeta[0] = "Carrot";
        brojPoenaPredmeta[0] = 250;
        PREDMET_KOORDINATA_X[0] = -816.0f;
        PREDMET_KOORDINATA_Y[0] = 220.0f;
        // Location flag is 0 for indices 0 to 24 and 1 for indices 25 to 34. The loops below
        // choose the hidden-background offset by index range against
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI, not by reading this flag, so moving
        // an entry means keeping the flag and that count in step.
        gdeSeNalaziPredmet[0] = 0;

        imenaSvihPredmeta[1] = "Calculator";
        brojPoenaPredmeta[1] = 100;
        PREDMET_KOORDINATA_X[1] = 38.0f;
        PREDMET_KOORDINATA_Y[1] = -117.5f;
        gdeSeNalaziPredmet[1] = 0;

        imenaSvihPredmeta[2] = "Baseball Ball";
        brojPoenaPredmeta[2] = 250;
        PREDMET_KOORDINATA_X[2] = 661.0f;
        PREDMET_KOORDINATA_Y[2] = -28.0f;
        gdeSeNalaziPredmet[2] = 0;

        imenaSvihPredmeta[3] = "Badge";
        brojPoenaPredmeta[3] = 150;
        PREDMET_KOORDINATA_X[3] = -379.5f;
        PREDMET_KOORDINATA_Y[3] = 444.5f;
        gdeSeNalaziPredmet[3] = 0;

        imenaSvihPredmeta[4] = "Dollar Symbol";
        brojPoenaPredmeta[4] = 150;
        PREDMET_KOORDINATA_X[4] = -427.0f;
        PREDMET_KOORDINATA_Y[4] = 518.0f;
        gdeSeNalaziPredmet[4] = 0;

        imenaSvihPredmeta[5] = "Snowflake";
        brojPoenaPredmeta[5] = 150;
        PREDMET_KOORDINATA_X[5] = -882.0f;
        PREDMET_KOORDINATA_Y[5] = 21.0f;
        gdeSeNalaziPredmet[5] = 0;

        imenaSvihPredmeta[6] = "Spade";
        brojPoenaPredmeta[6] = 150;
        PREDMET_KOORDINATA_X[6] = 792.0f;
        PREDMET_KOORDINATA_Y[6] = -229.0f;
        gdeSeNalaziPredmet[6] = 0;

        imenaSvihPredmeta[7] = "Dolphin";
        brojPoenaPredmeta[7] = 150;
        PREDMET_KOORDINATA_X[7] = 37.0f;
        PREDMET_KOORDINATA_Y[7] = 87.0f;
        gdeSeNalaziPredmet[7] = 0;

        imenaSvihPredmeta[8] = "Camel";
        brojPoenaPredmeta[8] = 150;
        PREDMET_KOORDINATA_X[8] = -606.0f;
        PREDMET_KOORDINATA_Y[8] = -35.0f;
        gdeSeNalaziPredmet[8] = 0;

        imenaSvihPredmeta[9] = "Treble Clef";
        brojPoenaPredmeta[9] = 150;
        PREDMET_KOORDINATA_X[9] = 220.5f;
        PREDMET_KOORDINATA_Y[9] = 108.0f;
        gdeSeNalaziPredmet[9] = 0;

        imenaSvihPredmeta[10] = "Lettuce";
        brojPoenaPredmeta[10] = 250;
        PREDMET_KOORDINATA_X[10] = -835.0f;
        PREDMET_KOORDINATA_Y[10] = 391.0f;
        gdeSeNalaziPredmet[10] = 0;

        imenaSvihPredmeta[11] = "Keyboard";
        brojPoenaPredmeta[11] = 150;
        PREDMET_KOORDINATA_X[11] = -807.0f;
        PREDMET_KOORDINATA_Y[11] = 131.5f;
        gdeSeNalaziPredmet[11] = 0;

        imenaSvihPredmeta[12] = "Telephone Handset";
        brojPoenaPredmeta[12] = 150;
        PREDMET_KOORDINATA_X[12] = 364.5f;
        PREDMET_KOORDINATA_Y[12] = -90.5f;
        gdeSeNalaziPredmet[12] = 0;

        imenaSvihPredmeta[13] = "Shoe Print";
        brojPoenaPredmeta[13] = 150;
        PREDMET_KOORDINATA_X[13] = -485.0f;
        PREDMET_KOORDINATA_Y[13] = -312.5f;
        gdeSeNalaziPredmet[13] = 0;

        imenaSvihPredmeta[14] = "Candy Cane";
        brojPoenaPredmeta[14] = 250;
        PREDMET_KOORDINATA_X[14] = 191.0f;
        PREDMET_KOORDINATA_Y[14] = 26.0f;
        gdeSeNalaziPredmet[14] = 0;

        imenaSvihPredmeta[15] = "Kiss";
        brojPoenaPredmeta[15] = 100;
        PREDMET_KOORDINATA_X[15] = 237.0f;
        PREDMET_KOORDINATA_Y[15] = -22.0f;
        gdeSeNalaziPredmet[15] = 0;

        imenaSvihPredmeta[16] = "Maple Leaf";
        brojPoenaPredmeta[16] = 150;
        PREDMET_KOORDINATA_X[16] = -513.0f;
        PREDMET_KOORDINATA_Y[16] = -35.0f;
        gdeSeNalaziPredmet[16] = 0;

        imenaSvihPredmeta[17]="Butterfly";
        brojPoenaPredmeta[17] = 150;
        PREDMET_KOORDINATA_X[17] = -469.5f;
        PREDMET_KOORDINATA_Y[17] = -129.0f;
        gdeSeNalaziPredmet[17] = 0;

        imenaSvihPredmeta[18] = "Cat";
        brojPoenaPredmeta[18] = 150;
        PREDMET_KOORDINATA_X[18] = 473.0f;
        PREDMET_KOORDINATA_Y[18] = -296f;
        gdeSeNalaziPredmet[18] = 0;

        imenaSvihPredmeta[19] = "Bat";
        brojPoenaPredmeta[19] = 250;
        PREDMET_KOORDINATA_X[19] = -256f;
        PREDMET_KOORDINATA_Y[19] = 48f;
        gdeSeNalaziPredmet[19] = 0;

        imenaSvihPredmeta[20] = "Microscope";
        brojPoenaPredmeta[20] = 150;
        PREDMET_KOORDINATA_X[20] = 967f;
        PREDMET_KOORDINATA_Y[20] = 399f;
        gdeSeNalaziPredmet[20] = 0;


        imenaSvihPredmeta[21] = "Sickle";
        brojPoenaPredmeta[21] = 150;
        PREDMET_KOORDINATA_X[21] = 973f;
        PREDMET_KOORDINATA_Y[21] = 511f;
        gdeSeNalaziPredmet[21] = 0;


        imenaSvihPredmeta[22] = "Scales";
        brojPoenaPredmeta[22] = 150;
        PREDMET_KOORDINATA_X[22] = -949f;
        // The Y value is copied from another field at the moment this line runs. A later change to
        // that field does not move this item.
        PREDMET_KOORDINATA_Y[22] = WATCH_OUT_NASLOV_KOORDINATA_Y;
        gdeSeNalaziPredmet[22] = 0;
        
        imenaSvihPredmeta[23] ="Spatula";
        brojPoenaPredmeta[23] = 100;
        PREDMET_KOORDINATA_X[23] = -851f;
        PREDMET_KOORDINATA_Y[23] = -214.5f;
        gdeSeNalaziPredmet[23] = 0;

        imenaSvihPredmeta[24] = "Sword";
        brojPoenaPredmeta[24] = 250;
        // The X coordinate is copied from a field rather than written as a literal. It is read
        // once here, like the other field-based positions in this method.
        PREDMET_KOORDINATA_X[24] = WATCH_OUT_OK_KOORDINATA_Y;
        PREDMET_KOORDINATA_Y[24] = 116f;
        gdeSeNalaziPredmet[24] = 0;



        imenaSvihPredmeta[25]="Snow Pea";
        brojPoenaPredmeta[25] = 250;
        PREDMET_KOORDINATA_X[25] = 253f;
        PREDMET_KOORDINATA_Y[25] = 285.5f;
        // This is the first entry with flag 1. Its point marker is shifted by the hidden
        // background's end position in the point loop below, instead of sitting on the item's own
        // coordinates.
        gdeSeNalaziPredmet[25] = 1;



        imenaSvihPredmeta[26] = "Napkin";
        brojPoenaPredmeta[26] = 250;
        PREDMET_KOORDINATA_X[26] = -148.5f;
        PREDMET_KOORDINATA_Y[26] = -323f;
        gdeSeNalaziPredmet[26] = 1;

        imenaSvihPredmeta[27] = "Snail";
        brojPoenaPredmeta[27] = 250;
        PREDMET_KOORDINATA_X[27] = -290f;
        PREDMET_KOORDINATA_Y[27] = -323.5f;
        gdeSeNalaziPredmet[27] = 1;

        imenaSvihPredmeta[28] = "Panda";
        brojPoenaPredmeta[28] = 150;
        PREDMET_KOORDINATA_X[28] = -67f;
        PREDMET_KOORDINATA_Y[28] = -183f;
        gdeSeNalaziPredmet[28] = 1;

        imenaSvihPredmeta[29] = "Pretzel";
        brojPoenaPredmeta[29] = 150;
        PREDMET_KOORDINATA_X[29] = -198f;
        PREDMET_KOORDINATA_Y[29] = -191f;
        gdeSeNalaziPredmet[29] = 1;

        imenaSvihPredmeta[30] = "Candle";
        brojPoenaPredmeta[30] = 250;
        PREDMET_KOORDINATA_X[30] = -339.5f;
        PREDMET_KOORDINATA_Y[30] = -71.5f;
        gdeSeNalaziPredmet[30] = 1;

        imenaSvihPredmeta[31] = "Ruler";
        brojPoenaPredmeta[31] = 150;
        PREDMET_KOORDINATA_X[31] = -315f;
        PREDMET_KOORDINATA_Y[31] = 165f;
        gdeSeNalaziPredmet[31] = 1;

        imenaSvihPredmeta[32] = "Seashell";
        brojPoenaPredmeta[32] = 150;
        PREDMET_KOORDINATA_X[32] = 19f;
        PREDMET_KOORDINATA_Y[32] = -186.5f;
        gdeSeNalaziPredmet[32] = 1;

        imenaSvihPredmeta[33] = "Racing Flags";
        brojPoenaPredmeta[33] = 150;
        PREDMET_KOORDINATA_X[33] = -209f;
        PREDMET_KOORDINATA_Y[33] = 246f;
        gdeSeNalaziPredmet[33] = 1;

        imenaSvihPredmeta[34] = "Hot Air Balloon";
        brojPoenaPredmeta[34] = 100;
        PREDMET_KOORDINATA_X[34] = -428f;
        PREDMET_KOORDINATA_Y[34] = 306f;
        gdeSeNalaziPredmet[34] = 1;


        // NAMESTAJ RUSKE NAZIVE
        imenaSvihPredmeta[0] = "Морковь";
        // Together with the assignment just above it, this block rewrites every name from index 0
        // to 34 in the same order as the entries above. The strings left in imenaSvihPredmeta
        // after this method are therefore these Russian ones, and a new item needs its name added
        // here as well.
        imenaSvihPredmeta[1] = "Калькулятор";
        imenaSvihPredmeta[2] = "Бейсбольный мяч";
        imenaSvihPredmeta[3] = "Значок";
        imenaSvihPredmeta[4] = "Доллар";
        imenaSvihPredmeta[5] = "Снежинка";
        imenaSvihPredmeta[6] = "Пики";
        imenaSvihPredmeta[7] = "Дельфин";
        imenaSvihPredmeta[8] = "Верблюд";
        imenaSvihPredmeta[9] = "Скрипичный ключ";
        imenaSvihPredmeta[10] = "Салат";
        imenaSvihPredmeta[11] = "Клавиатура";
        imenaSvihPredmeta[12] = "Телефонная трубка";
        imenaSvihPredmeta[13] = "След";
        imenaSvihPredmeta[14] = "Леденец";
        imenaSvihPredmeta[15] = "Поцелуй";
        imenaSvihPredmeta[16] = "Кленовый лист";
        imenaSvihPredmeta[17] = "Бабочка";
        imenaSvihPredmeta[18] = "Кот";
        imenaSvihPredmeta[19] = "Летучая мышь";
        imenaSvihPredmeta[20] = "Микроскоп";
        imenaSvihPredmeta[21] = "Серп";
        imenaSvihPredmeta[22] = "Весы";
        imenaSvihPredmeta[23] = "Лопатка";
        imenaSvihPredmeta[24] = "Меч";
        imenaSvihPredmeta[25] = "Горох";
        imenaSvihPredmeta[26] = "Салфетка";
        imenaSvihPredmeta[27] = "Улитка";
        imenaSvihPredmeta[28] = "Панда";
        imenaSvihPredmeta[29] = "Крендель";
        imenaSvihPredmeta[30] = "Свеча";
        imenaSvihPredmeta[31] = "Линейка";
        imenaSvihPredmeta[32] = "Ракушка";
        imenaSvihPredmeta[33] = "Гоночные флаги";
        imenaSvihPredmeta[34] = "Воздушный шар";
      

        //ove koordinate imaju srce
        brojPoenaPredmetaSrce[0] = 250;
        // Three hearts, each with its own point value and position. Every heart and anchor loop
        // below hard-codes a count of 3, so adding a fourth means changing those loop bounds and
        // array sizes.
        SRCE_KOORDINATA_X[0] = 180.0f;
        SRCE_KOORDINATA_Y[0] = -96.0f;
        
        brojPoenaPredmetaSrce[1] = 150;
        SRCE_KOORDINATA_X[1] = 963.0f;
        SRCE_KOORDINATA_Y[1] = 260.0f;

        brojPoenaPredmetaSrce[2] = 150;
        SRCE_KOORDINATA_X[2] = -907.5f;
        SRCE_KOORDINATA_Y[2] = 298.0f;





        //ove koordinate imaju sidro
        brojPoenaPredmetaSidro[0] = 150;
        // Three anchors are laid out the same way as the hearts, with their own point values and
        // positions.
        SIDRO_KOORDINATA_X[0] = -738.0f;
        SIDRO_KOORDINATA_Y[0] = -15.0f;

        brojPoenaPredmetaSidro[1] = 250;
        SIDRO_KOORDINATA_X[1] = 756.5f;
        SIDRO_KOORDINATA_Y[1] = -161.0f;

        brojPoenaPredmetaSidro[2] = 150;
        SIDRO_KOORDINATA_X[2] = 145.0f;
        SIDRO_KOORDINATA_Y[2] = 460.0f;





        // The three anchor display slots share one X, taken from ALBUM_BROD_KOORDINATA_X, and are
        // stacked vertically from the first slot's Y.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531.0f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
        // Each slot sits 28 units above the one before. Y[1] is -531 + 28 = -503 and Y[2] is -531
        // + 56 = -475, so moving slot 0 moves the whole stack.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28.0f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56.0f;

        //POCETNE KOORDINATE PORTA KROZ KOJI SE PRELAZI U SKRIVENU POZADINU
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 159.0f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -20.5f;

        //KOORDINATE PREDMETA UVECANE I NORMALNE

        for(int i=0;i< UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;i++)
        {
            // The magnified position is the base position times 2. For example, the Carrot at
            // (-816, 220) becomes (-1632, 440).
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f *PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
            // Current positions start equal to the normal, unmagnified positions.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }


        // Items from index UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up to
        // UKUPAN_BROJ_PREDMETA get the same doubling and starting position as the first range.
        // Only the point loops further down treat the two ranges differently.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
           
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }


        //KOORDINATE SRCA UVECAN I NORMALNE
        for (int i = 0; i < 3; i++)
        {
            // Hearts use the same rule as items: magnified is twice the base, and current starts
            // at base. Heart 1 at (963, 260) becomes (1926, 520) when magnified.
            SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }


        //KOORDINATE SIDRA UVECAN I NORMALNE
        for (int i = 0; i < 3; i++)
        {
            // Anchors follow the same doubling. Anchor 0 at (-738, -15) becomes (-1476, -30).
            SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }


        //KOORDINATE PORTA KROZ KOJI SE PRELAZI U SKRIVENU POZADINU UVECAN I NORMALNE
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        // The port's magnified position uses the same factor of 2, giving (318, -41) from its base
        // of (159, -20.5).
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;





        //koordinate teksta predmeta
        TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f;
        // Six item-name text slots form a grid of three columns at X -423, 0 and 423 and two rows
        // at Y -478 and -530. Even indices take the upper row and odd indices take the lower row.
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478.0f;

        TEXT_PREDMETA_KOORDINATA_X[1] = -423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530.0f;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0.0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] =-478.0f;

        TEXT_PREDMETA_KOORDINATA_X[3] = 0.0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530.0f;

        TEXT_PREDMETA_KOORDINATA_X[4] = 423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478.0f;

        TEXT_PREDMETA_KOORDINATA_X[5] = 423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530.0f;

        //koordinate teksta ostalog broja predmeta
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;
        // Four text slots for the remaining count share Y -424. Only the first two have literal X
        // values.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -160.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;

        // The X coordinates of slots 2 and 3 are copied from other fields when this method runs.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;






        //ove koordinate imaju poeni
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            // For items in the first range, the point marker starts exactly on the item. Its
            // magnified position is also doubled.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
            POEN_UVECAN_KOORDINATA_X[i] = 2.0f *POEN_KOORDINATA_X[i] ;
            POEN_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }


        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {

            // For items in the second range, the point marker is offset by the hidden background's
            // end position, KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE. This places the marker in the
            // coordinates of that background as it finally rests.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
            // The factor here is 1.0, so the magnified copy is just the offset position. Unlike
            // the first range, magnification does not move these markers.
            POEN_UVECAN_KOORDINATA_X[i] = 1.0f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1.0f * POEN_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }





        //ove koordinate imaju poeni za srca
        for (int i = 0; i < 3; i++)
        {
            // Heart point markers start on their hearts, with doubled magnified copies, matching
            // how the first item range is handled.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        //ove koordinate imaju poeni za sidra
        for (int i = 0; i < 3; i++)
        {
            // Anchor point markers follow the same pattern as the heart point markers.
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }


        //vremena za poene
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // The animation time depends on the straight-line distance from the point marker to
            // the fixed spot (-887, 491). This loop reads POEN_KOORDINATA for every index, so both
            // point loops above must run first. For second-range items, the distance is measured
            // from the offset position.
            float promenaKoordinataX = POEN_KOORDINATA_X[i] - (-887.0f);
            float promenaKoordinataY = POEN_KOORDINATA_Y[i] - 491.0f;
            float duzinaPutanje = Mathf.Sqrt(promenaKoordinataX * promenaKoordinataX + promenaKoordinataY * promenaKoordinataY);
            vremeAnimiranjaPoena[i] = duzinaPutanje / 1200.0f;
            // Time is 0.15 × (6.5 + distance / 1200). For the Carrot at (-816, 220): dx = 71 and
            // dy = -271, so the distance is about 280.1. That gives 0.2335, and 0.15 × 6.7335 ≈
            // 1.01. Even a marker at zero distance gets 0.975.
            vremeAnimiranjaPoena[i] = 0.150f * ((5.0f + 1.5f) + vremeAnimiranjaPoena[i]);

        }



        //vremena za poena za  srca
        for (int i = 0; i < 3; i++)
        {
            float promenaKoordinataX = POEN_SRCE_KOORDINATA_X[i] - (-887.0f);
            float promenaKoordinataY = POEN_SRCE_KOORDINATA_Y[i] - 491.0f;
            float duzinaPutanje = Mathf.Sqrt(promenaKoordinataX * promenaKoordinataX + promenaKoordinataY * promenaKoordinataY);
            vremeAnimiranjaPoenaSrce[i] = duzinaPutanje / 1200.0f;
            // Hearts use the same target point and the same formula as the item markers.
            vremeAnimiranjaPoenaSrce[i] = 0.150f * ((5.0f + 1.5f) + vremeAnimiranjaPoenaSrce[i]);

        }

        //vremena za poena za  sidra
        for (int i = 0; i < 3; i++)
        {
            float promenaKoordinataX = POEN_SIDRO_KOORDINATA_X[i] - (-887.0f);
            float promenaKoordinataY = POEN_SIDRO_KOORDINATA_Y[i] - 491.0f;
            float duzinaPutanje = Mathf.Sqrt(promenaKoordinataX * promenaKoordinataX + promenaKoordinataY * promenaKoordinataY);
            vremeAnimiranjaPoenaSidro[i] = duzinaPutanje / 1200.0f;
            // Anchors use the same target point and formula as well.
            vremeAnimiranjaPoenaSidro[i] = 0.150f * ((5.0f + 1.5f) + vremeAnimiranjaPoenaSidro[i]);

        }



        //ove koordinate imaju zvezdice za poene predmeta
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            for (int j = 0; j < 100; j++)
            {
                // Each item owns a block of 100 consecutive star slots at 100 × i + j. For
                // example, item 2 uses slots 200 to 299. Every star starts on its item's point
                // marker, so the star arrays need at least 100 × UKUPAN_BROJ_PREDMETA entries.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i] ;
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];
                // The stars copy the current point positions set earlier, so this loop must stay
                // after the point loops.
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];

            }
        }


        //ove koordinate imaju zvezdice za poene za srca
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                // Hearts get 200 stars each at 200 × i + j, so heart 1 uses slots 200 to 399. The
                // three hearts fill 600 slots in total.
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i] ;
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];

            }
        }



        //ove koordinate imaju zvezdice za poene za sidra
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                // Anchors use the same 200-per-entry layout as the hearts. Anchor 2 occupies slots
                // 400 to 599, each starting on its anchor's point marker.
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i] ;
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i] ;
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
                aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];

            }
        }


    }



}
