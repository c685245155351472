/*
 * Holds the part of the Level01 behaviour that runs the animal album screen: it fills the animal
 * name table, reacts to the pointer over three buttons (previous, next and back) and fades the
 * screen in. Hover feedback works by copying a sprite from a two-element pattern array onto each
 * button, element 1 for the hovered button and element 0 for the others. Clicks are turned into a
 * small integer code for the caller to act on. The fade relies on an order of calls: blank every
 * element with MapaZatamniPrikazZivotinja, reset the shared timer timeOfAnimationPrikazZivotinja
 * to zero, then call PrikazZivotinjaAnimirajFadeInElemenata once per frame until it returns true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{

    /// <summary>
    /// Copies the fixed list of display names into imenaZivotinja, so that the entry at a given
    /// index is the name shown for the animal at that index.
    /// </summary>
    public void UzmiImenaZivotinja()
    {
        string[] imena =
        {
            "Рыба-бабочка с капюшоном",
            "Красноклювая альциона",
            "Звезда ореастер сетчатый",
            "Удод",
            "Расписная черепаха",
            "Нитевидная рыба-бабочка",
            "Северная олуша",
            "Махаон",
            "Полевой воробей",
            "Тигровая ципрея",
            "Радужный лорикет",
            "Королевская рыба-ангел",
            "Полосатая черепаха",
            "Краснощёкий настоящий бюльбюль",
            "Морфо менелай",
            "Полосатый дельфин",
            "Линкия",
            "Буроголовая щурка",
            "Серая цапля",
            "Рыба-лисица",
            "Лесная черепаха",
            "Варакушка",
            "Морская звезда Nardoa frianti",
            "Рыба-бабочка однопятнистая",
            "Ушастая сова",
            "Подалирий",
            "Коауильская коробчатая черепаха",
            "Зарянка",
            "Ахатина гигантская",
            "Рыба-бабочка двупятнистая",
            "Центральноамериканский пастушок",
            "Желтобрюхий канареечный вьюрок",
            "Белогрудый хирург",
            "Китайская трёхкилевая черепаха",
            "Соловей-красношейка",
            "Оранжево-пятнистый групер",
            "Синеухий зимородок",
            "Mycteroperca rosacea",
            "Лесная черепаха",
            "Оранжевоголовый земляной дрозд ",
            "Синий кит",
            "Зебрасома парусная Дежардена",
            "Красный кардинал",
            "Морская звезда-подушка",
            "Фебес Филея",
            "Лебедь-шипун",
            "Каймановая черепаха",
            "Звезда Протореастер шоколадная",
            "Ангел-королева",
            "Розовый скворец",
            "Групер бирюзовополосый",
            "Хохлатая синица",
            "Болотная сова",
            "Рыба-попугай",
            "Рубиновогорлый цветосос",
            "Urania leilus",
            "Миссисипская пилоспинная черепаха",
            "Terebra dislocata",
            "Гребешковая патирия",
            "Пламенная альциона",
            "Вьюрок",
            "Пятнистый коралловый групер",
            "Бабочка седлоспинная",
            "Обыкновенный дубонос",
            "Аполемихт трехпятнистый",
            "Канадский журавль",
            "Косатка",
            "Красная куропатка",
            "Центропиг двухцветный",
            "Малая выпь",
            "Обыкновенная мускусная черепаха",
            "Звезда Протореастер красношипая",
            "Тупик",
            "Danaus genutia",
            "Epinephelus bleekeri",
            "Снежнобровая мухоловка",
            "Восточная коробчатая черепаха",
            "Церитиум",
            "Обыкновенная майна",
            "Французский ангел",
            "Звезда эхинастер",
            "Красноухая пресноводная черепаха",
            "Черноголовый монарх",
            "Императорский ангел",
            "Синица",
            "Hamadryas laodamia",
            "Масковый ткач",
            "Ангел-анулярис",
            "Красная канарейка",
            "Желтобрюхий слайдер",
            "Двухкоготная черепаха",
            "Щегол",
            "Адмирал",
            "Синяя мухоловка",
            "Групер-таувина",
            "Виноградная улитка",
            "Китовая акула",
            "Колючая морская звезда",
            "Жёлтая зебрасома",
            "Венценосный журавль",
            "Синехвостка",
            "Европейская болотная черепаха",
            "Голубая сойка",
            "Бабочка Раффла",
            "Перламутровка эвфросина",
            "Оливковый дрозд",
            "Фоладиды",
            "Краснобрюхая короткошейная черепаха",
            "Трёхполосая рыба-бабочка",
            "Радужный тукан",
            "Индийская морская звезда",
            "Белопоясничный шама-дрозд",
            "Черепаха расписная коробчатая",
            "Жёлтомасковый ангел",
            "Краснолицая лиоцихла",
            "Semicassis granulata",
            "Ультрамариновая мухоловка",
            "Оранжево-пятнистый групер",
            "Павлиний глаз",
            "Серебристоухая месия",
            "Рыба-клоун",
            "Полосатый зимородок",
            "Горная черепаха",
            "Pentaceraster cumingi",
            "Обыкновенная сипуха",
            "Садовая улитка",
            "Черноголовый настоящий бюльбюль",
            "Длиннорылая рыба-бабочка",
            "Обыкновенная лазоревка",
            "Tectarius Coronatus",
            "Свиристель",
            "Каштановая складная черепаха",
            "Облачный групер",
            "Данаида монарх",
            "Снегирь",
            "Фромия элегантная",
            "Атлантический голубой марлин",
            "Обыкновенная пустельга",
            "Четырёхглазая рыба-бабочка",
            "Пятнистая черепаха",
            "Черноголовый чекан",
            "Звезда протореастер шоколадная",
            "Траурница",
            "Большой баклан",
            "Хохлатый ястреб",
            "Австралийская змеиношеяя черепаха",
            "Ангел-изабелита трёхцветная",
            "Обыкновенный зимородок",
            "Золотой леопард",
            "Красноголовый азиатский трогон",
            "Fromia milleporella",
            "Heliconius doris",
            "Бугорчатая черепаха",
            "Кудрявый пеликан",
            "Оранжевый ангел",
            "Золотистая щурка",
            "Hesperisternia multangula",
            "Шилоклювка",
            "Поликсена",
            "Каменный каштановобрюхий дрозд",
            "Гемитаурихт пирамидальный",
            "Браминский скворец",
            "Белый аист",
            "Звезда протореастер шоколадная",
            "Рыба-бабочка-енот (Лунула)",
            "Обыкновенный жулан",
            "Болотная черепаха Мюленберга",
            "Горная голубая мухоловка-циорнис",
            "Delias nysa",
            "Техасская горбатая черепаха",
            "Однорогая рыба-носорог",
            "Зебровая амадина",
            "Большеголовая черепаха",
            "Сибирская горихвостка",
            "Лирохвостая рыба-ангел",
            "Зяблик",
            "Белуха",
            "Дальневосточная черепаха",
            "Черногрудый дрозд",
            "Бабочка молочная линейная"
        };
        // imenaZivotinja must already hold at least as many slots as the local list, otherwise the
        // indexer throws IndexOutOfRangeException; any extra slots keep their previous contents.
        for (int i = 0; i < imena.Length; i++)
        {
            imenaZivotinja[i] = imena[i];
        }
    }

    /// <summary>
    /// Returns true only when objekat is one of the three album buttons. In that case the matching
    /// button gets pattern element 1 and the other two get element 0, so at most one button looks
    /// hovered. For any other object nothing is changed and false comes back, so the caller decides
    /// whether to call PrikazZivotinjaMouseNotOver.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject objekat)
    {
        bool iznad = false;
        // The other two buttons are reset in each branch because the pointer may have moved
        // straight from one button to another without a not-over call in between.
        if (zivotinjeStrelicaPrevious == objekat)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            iznad = true;
        }
        if (zivotinjeStrelicaNext == objekat)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            iznad = true;
        }
        if (zivotinjeBack == objekat)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            iznad = true;
        }
        return iznad;
    }

    /// <summary>
    /// Puts all three buttons back to pattern element 0, undoing whatever PrikazZivotinjaMouseOver
    /// last highlighted.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a clicked object to a code: 1 for previous, 2 for next, 3 for back, and -10 when it is
    /// none of them, so the caller can test for a negative value to ignore the click. The checks do
    /// not stop early, so if one object were assigned to two button fields, the later check would
    /// decide the code.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject objekat)
    {
        int dugme = -10;
        if (zivotinjeStrelicaPrevious == objekat)
        {
            dugme = 1;
        }
        if (zivotinjeStrelicaNext == objekat)
        {
            dugme = 2;
        }
        if (zivotinjeBack == objekat)
        {
            dugme = 3;
        }
        return dugme;
    }

    /// <summary>
    /// Must run before the first fade-in frame; otherwise the timer keeps the time left from the
    /// last fade, which is already above 0.25 s, and the fade ends at once.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0f;
    }

    /// <summary>
    /// Sets every element of the album screen to fully transparent black so that the fade-in starts
    /// from nothing. Reading Renderer.material gives each renderer its own material instance, so
    /// each colour change affects only that object.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        // The images field is refreshed from the current children on every call instead of being
        // cached once, so the list follows changes in the hierarchy.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image slika in images)
        {
            slika.color = new Color(0f, 0f, 0f, 0f);
        }
        // The name labels keep a fixed grey of 0.3 and only their alpha is changed; this loop
        // expects ispisImenaZivotinja to have at least 12 entries.
        for (int i = 0; i < 12; i++)
        {
            ispisImenaZivotinja[i].color = new Color(0.3f, 0.3f, 0.3f, 0f);
        }
    }

    /// <summary>
    /// Advances the shared timer by one frame and applies a linear 0.25-second fade: album elements
    /// brighten from black to white while the main screen is darkened by the opposite amount.
    /// Returns true once the fade is over, so the caller can stop calling it.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool zavrseno = false;
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Brightness is elapsed time divided by 0.25, clamped to 1. For example, after 0.1 s the
        // value is 0.4; after 0.3 s it would be 1.2 and is clamped to 1.
        float svetlina = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (svetlina > 1f)
        {
            svetlina = 1f;
        }
        float providnost = svetlina;
        // Runs opposite to the brightness, clamped at 0: at 0.1 s it is 0.6, and at 0.3 s it would
        // be -0.2, which becomes 0.
        float tamnjenje = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tamnjenje < 0f)
        {
            tamnjenje = 0f;
        }
        float providnostTamnjenja = tamnjenje;
        // The test is strictly greater than 0.25, so a frame that lands exactly on 0.25 s draws
        // full brightness but still returns false, and the next frame returns true.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            zavrseno = true;
        }
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, providnost);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, providnost);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, providnost);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, providnost);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, providnost);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(svetlina, svetlina, svetlina, providnost);
        }
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image slika in images)
        {
            slika.color = new Color(svetlina, svetlina, svetlina, providnost);
        }
        for (int i = 0; i < 12; i++)
        {
            // Names fade only through alpha, so they end as grey 0.3 text at full opacity rather
            // than turning white like the other elements.
            ispisImenaZivotinja[i].color = new Color(0.3f, 0.3f, 0.3f, providnost);
        }
        // The falling value is passed as both the colour and the alpha argument, so the main
        // screen dims in step with the album fading in.
        ZatamniStaTrebaUGlavnomEkranu(tamnjenje, providnostTamnjenja);
        return zavrseno;
    }
}
