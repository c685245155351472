/*
 * Fills a 180-entry table of animal display names and runs the animal album screen. That screen is
 * made of a backdrop, album pictures, silhouettes, name labels and three buttons. The hover and
 * press methods compare a given GameObject against zivotinjeStrelicaPrevious,
 * zivotinjeStrelicaNext and zivotinjeBack, then either swap sprites from the mustra arrays or
 * return a button code. The darken method sets every element to zero alpha. The fade-in method,
 * driven by the shared timer timeOfAnimationPrikazZivotinja, brings the elements back to full over
 * 0.25 seconds and hands the complementary value to ZatamniStaTrebaUGlavnomEkranu. The timer only
 * grows inside the fade-in, so it has to be reset to zero before each new fade.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level12 : MonoBehaviour {

	/// <summary>
	/// Writes by index into imenaZivotinja, which must already be allocated with room for indices
	/// up to 179. A shorter array throws IndexOutOfRangeException at the first write past its end,
	/// leaving the earlier slots filled. Nothing is read or returned; the table is filled purely as
	/// a side effect, and calling the method again rewrites the same slots with the same strings.
	/// </summary>
	public void UzmiImenaZivotinja () {
		imenaZivotinja [0] = "Hooded Butterflyfish";
		imenaZivotinja [1] = "White-throated Kingfisher";
		imenaZivotinja [2] = "Common Caribean Sea Star";
		imenaZivotinja [3] = "Eurasian Hoopoe";
		imenaZivotinja [4] = "Painted Turtle";
		imenaZivotinja [5] = "Threadfin Butterflyfish";
		imenaZivotinja [6] = "Northern Gannet";
		imenaZivotinja [7] = "Old World Swallowtail";
		imenaZivotinja [8] = "Eurasian Tree Sparrow";
		imenaZivotinja [9] = "Tiger Cowrie Seashell";
		imenaZivotinja [10] = "Rainbow Lorikeet";
		imenaZivotinja [11] = "Regal Angelfish";
		imenaZivotinja [12] = "Striped Mud Turtle";
		imenaZivotinja [13] = "Red-whisked Bulbul";
		imenaZivotinja [14] = "Menelaus Blue Morpho";
		imenaZivotinja [15] = "Striped Dolphin";
		imenaZivotinja [16] = "Blue Sea Star";
		imenaZivotinja [17] = "Chestnut-headed Bee-eater";
		imenaZivotinja [18] = "Grey Heron";
		imenaZivotinja [19] = "Foxface Rabbitfish";
		imenaZivotinja [20] = "Wood Turtle";
		imenaZivotinja [21] = "Bluethroat";
		imenaZivotinja [22] = "Friant's Sea Star";
		imenaZivotinja [23] = "Teardrop Butterflyfish";
		imenaZivotinja [24] = "Long-earred Owl";
		imenaZivotinja [25] = "Scarce Swallowtail";
		imenaZivotinja [26] = "Coahuilan Box Turtle";
		imenaZivotinja [27] = "European Robin";
		imenaZivotinja [28] = "Mammoth African Land Snail";
		imenaZivotinja [29] = "Pacific Doublesaddle Butterflyfish";
		imenaZivotinja [30] = "Virginia Rail Bird";
		imenaZivotinja [31] = "Yellow Canary";
		imenaZivotinja [32] = "Powderblue Surgeonfish";
		imenaZivotinja [33] = "Reeves Turtle";
		imenaZivotinja [34] = "Siberian Rubythroat";
		imenaZivotinja [35] = "Estuary Grouper";
		imenaZivotinja [36] = "Blue-eared Kingfisher";
		imenaZivotinja [37] = "Leopard Grouper";
		imenaZivotinja [38] = "Ornate Wood Turtle";
		imenaZivotinja [39] = "Orange-headed Thrush";
		imenaZivotinja [40] = "Blue Whale";
		imenaZivotinja [41] = "Indian Sailfin Tang";
		imenaZivotinja [42] = "Bright Crimson Northern Cardinal";
		imenaZivotinja [43] = "Cushion Sea Star";
		imenaZivotinja [44] = "Orange-barred Sulphur";
		imenaZivotinja [45] = "Mute Swan";
		imenaZivotinja [46] = "Common Snapping Turtle";
		imenaZivotinja [47] = "Brown-spotted Sea Star";
		imenaZivotinja [48] = "Queen Angelfish";
		imenaZivotinja [49] = "Rosy Starling";
		imenaZivotinja [50] = "Bluelined Grouper";
		imenaZivotinja [51] = "European Crested Tit";
		imenaZivotinja [52] = "Short-eared Owl";
		imenaZivotinja [53] = "Parrotfish";
		imenaZivotinja [54] = "Orange-bellied Flowerpecker";
		imenaZivotinja [55] = "Green-banned Urania";
		imenaZivotinja [56] = "Mississippi Map Turtle";
		imenaZivotinja [57] = "Atlantic Auger Seashell";
		imenaZivotinja [58] = "Bat Sea Star";
		imenaZivotinja [59] = "Ruddy Kingfisher";
		imenaZivotinja [60] = "Brambling";
		imenaZivotinja [61] = "Sixbar Grouper";
		imenaZivotinja [62] = "Saddled Butterflyfish";
		imenaZivotinja [63] = "Hawfinch (female)";
		imenaZivotinja [64] = "Three-spot Angelfish";
		imenaZivotinja [65] = "Sandhill Crane";
		imenaZivotinja [66] = "Killer Whale";
		imenaZivotinja [67] = "French Partridge";
		imenaZivotinja [68] = "Bicolor Angelfish";
		imenaZivotinja [69] = "Little Bittern (male)";
		imenaZivotinja [70] = "Musk Turtle";
		imenaZivotinja [71] = "Red Knob Sea Star";
		imenaZivotinja [72] = "Atlantic Puffin";
		imenaZivotinja [73] = "Common Tiger Butterfly";
		imenaZivotinja [74] = "Duskytail Grouper";
		imenaZivotinja [75] = "Snowy-browed Flycatcher";
		imenaZivotinja [76] = "Eastern Box Turtle";
		imenaZivotinja [77] = "Cerith Seashell";
		imenaZivotinja [78] = "Common Myna";
		imenaZivotinja [79] = "French Angelfish";
		imenaZivotinja [80] = "Thorny Sea Star";
		imenaZivotinja [81] = "Red Ear Slider Turtle";
		imenaZivotinja [82] = "Black-naped Monarch";
		imenaZivotinja [83] = "Emperor Angelfish";
		imenaZivotinja [84] = "Yellow Tomtit Bird";
		imenaZivotinja [85] = "Starry Night Cracker";
		imenaZivotinja [86] = "Yellow Weaver";
		imenaZivotinja [87] = "Blue-ringed Angelfish";
		imenaZivotinja [88] = "Red Canary";
		imenaZivotinja [89] = "Yellow Bellied Turtle";
		imenaZivotinja [90] = "Pig-nosed Turtle";
		imenaZivotinja [91] = "Goldfinch";
		imenaZivotinja [92] = "Red Admiral";
		imenaZivotinja [93] = "Blue-and-white Flycatcher";
		imenaZivotinja [94] = "Greasy Grouper";
		imenaZivotinja [95] = "Roman Snail";
		imenaZivotinja [96] = "Whale Shark";
		imenaZivotinja [97] = "Spiny Sea Star";
		imenaZivotinja [98] = "Yellow Tang";
		imenaZivotinja [99] = "Balearica Crane";
		imenaZivotinja [100] = "Orange-flanked Bush-Robin";
		imenaZivotinja [101] = "European Pond Turtle";
		imenaZivotinja [102] = "Blue Jay";
		imenaZivotinja [103] = "Latticed Butterflyfish";
		imenaZivotinja [104] = "Pearl-bordered Fritillary";
		imenaZivotinja [105] = "Eyebrowed Thrush";
		imenaZivotinja [106] = "Angel Wung Seashell";
		imenaZivotinja [107] = "Pink Belly Sideneck Turtle";
		imenaZivotinja [108] = "Indian Redfin Butterflyfish";
		imenaZivotinja [109] = "Keel Billed Toucan";
		imenaZivotinja [110] = "Indian Sea Star";
		imenaZivotinja [111] = "White-rumped Shama";
		imenaZivotinja [112] = "Ornate Box Turtle";
		imenaZivotinja [113] = "Yellowmask Angelfish";
		imenaZivotinja [114] = "Red-faced Liocichla";
		imenaZivotinja [TIME_TEXT_POMERAJ_X] = "Scotch Bonnet Seashell";
		imenaZivotinja [116] = "Ultramarine Flycatcher";
		imenaZivotinja [117] = "Spotty Grouper";
		imenaZivotinja [118] = "European Peacock";
		imenaZivotinja [119] = "Silver-eared Mesia";
		imenaZivotinja [UKUPAN_BROJ_NIVOA] = "Clown Fish";
		imenaZivotinja [121] = "Banded Kingfisher";
		imenaZivotinja [122] = "lack Breasted Leaf Turtle";
		imenaZivotinja [123] = "Panamic Cushion Sea Star";
		imenaZivotinja [124] = "Barn Owl";
		imenaZivotinja [125] = "Garden Snail";
		imenaZivotinja [126] = "Black-headed Bulbul";
		imenaZivotinja [127] = "Long-beaked Coralfish";
		imenaZivotinja [128] = "Blue Tit";
		imenaZivotinja [129] = "Beaded Prickly Winkle Seashell";
		imenaZivotinja [130] = "Bohemian Waxwing";
		imenaZivotinja [131] = "West African Sideneck Turtle";
		imenaZivotinja [132] = "Cloudy Grouper";
		imenaZivotinja [133] = "Monarch";
		imenaZivotinja [134] = "Bullfinch";
		imenaZivotinja [135] = "Necklace Sea Star";
		imenaZivotinja [136] = "Mounted Blue Marlin";
		imenaZivotinja [137] = "Common Kestrel Falcon";
		imenaZivotinja [138] = "Foureye Butterflyfish";
		imenaZivotinja [139] = "Spotted Turtle";
		imenaZivotinja [140] = "Common Stonechat";
		imenaZivotinja [141] = "Chocolate Chip Sea Star";
		imenaZivotinja [142] = "Mourning Cloak";
		imenaZivotinja [143] = "Cormorant";
		imenaZivotinja [144] = "Crested Goshawk";
		imenaZivotinja [145] = "Eastern Snake Necked Turtle";
		imenaZivotinja [146] = "Rock Beauty Angelfish";
		imenaZivotinja [147] = "Common Kingfisher";
		imenaZivotinja [148] = "Venustus Hap";
		imenaZivotinja [149] = "Red-headed Trogon";
		imenaZivotinja [150] = "Black-spotted Sea Star";
		imenaZivotinja [151] = "Doris Longwing";
		imenaZivotinja [152] = "Carolina Diamondback Terrapin Turtle";
		imenaZivotinja [153] = "Dalmatinian Pelican";
		imenaZivotinja [154] = "Blue-girdled Angelfish";
		imenaZivotinja [155] = "European Bee-eater";
		imenaZivotinja [156] = "Ribbed Cantharus Seashell";
		imenaZivotinja [157] = "Avocet";
		imenaZivotinja [158] = "Southern Festoon";
		imenaZivotinja [159] = "Chestnut-bellied Rockthrush";
		imenaZivotinja [160] = "Pyramid Butterflyfish";
		imenaZivotinja [161] = "Brahminy Starling";
		imenaZivotinja [162] = "White Stork";
		imenaZivotinja [163] = "Horned Sea Star";
		imenaZivotinja [164] = "Raccoon Butterflyfish";
		imenaZivotinja [165] = "Red-backed Shrike";
		imenaZivotinja [166] = "Bog Turtle";
		imenaZivotinja [167] = "Hill Blue Flycatcher";
		imenaZivotinja [168] = "Yellow Spotted Jezebel";
		imenaZivotinja [169] = "Texas Map Turtle";
		imenaZivotinja [170] = "Bluespine Unicornfish";
		imenaZivotinja [171] = "Zebra Finch";
		imenaZivotinja [172] = "Big Headed Turtle";
		imenaZivotinja [173] = "Durian Redstart";
		imenaZivotinja [174] = "Zebra Angelfish";
		imenaZivotinja [175] = "Common Chaffinch (male)";
		imenaZivotinja [176] = "Beluga Whale";
		imenaZivotinja [177] = "Chinese Softshell Turtle";
		imenaZivotinja [178] = "Black-breasted Thrush";
		imenaZivotinja [179] = "Lined Butterflyfish";

		imenaZivotinja [0] = "Рыба-бабочка с капюшоном";
		imenaZivotinja [1] = "Красноклювая альциона";
		imenaZivotinja [2] = "Звезда ореастер сетчатый";
		imenaZivotinja [3] = "Удод";
		imenaZivotinja [4] = "Расписная черепаха";
		imenaZivotinja [5] = "Нитевидная рыба-бабочка";
		imenaZivotinja [6] = "Северная олуша";
		imenaZivotinja [7] = "Махаон";
		imenaZivotinja [8] = "Полевой воробей";
		imenaZivotinja [9] = "Тигровая ципрея";
		imenaZivotinja [10] = "Радужный лорикет";
		imenaZivotinja [11] = "Королевская рыба-ангел";
		imenaZivotinja [12] = "Полосатая черепаха";
		imenaZivotinja [13] = "Краснощёкий настоящий бюльбюль";
		imenaZivotinja [14] = "Морфо менелай";
		imenaZivotinja [15] = "Полосатый дельфин";
		imenaZivotinja [16] = "Линкия";
		imenaZivotinja [17] = "Буроголовая щурка";
		imenaZivotinja [18] = "Серая цапля";
		imenaZivotinja [19] = "Рыба-лисица";
		imenaZivotinja [20] = "Лесная черепаха";
		imenaZivotinja [21] = "Варакушка";
		imenaZivotinja [22] = "Морская звезда Nardoa frianti";
		imenaZivotinja [23] = "Рыба-бабочка однопятнистая";
		imenaZivotinja [24] = "Ушастая сова";
		imenaZivotinja [25] = "Подалирий";
		imenaZivotinja [26] = "Коауильская коробчатая черепаха";
		imenaZivotinja [27] = "Зарянка";
		imenaZivotinja [28] = "Ахатина гигантская";
		imenaZivotinja [29] = "Рыба-бабочка двупятнистая";
		imenaZivotinja [30] = "Центральноамериканский пастушок";
		imenaZivotinja [31] = "Желтобрюхий канареечный вьюрок";
		imenaZivotinja [32] = "Белогрудый хирург";
		imenaZivotinja [33] = "Китайская трёхкилевая черепаха";
		imenaZivotinja [34] = "Соловей-красношейка";
		imenaZivotinja [35] = "Оранжево-пятнистый групер";
		imenaZivotinja [36] = "Синеухий зимородок";
		imenaZivotinja [37] = "Mycteroperca rosacea";
		imenaZivotinja [38] = "Лесная черепаха";
		imenaZivotinja [39] = "Оранжевоголовый земляной дрозд ";
		imenaZivotinja [40] = "Синий кит";
		imenaZivotinja [41] = "Зебрасома парусная Дежардена";
		imenaZivotinja [42] = "Красный кардинал";
		imenaZivotinja [43] = "Морская звезда-подушка";
		imenaZivotinja [44] = "Фебес Филея";
		imenaZivotinja [45] = "Лебедь-шипун";
		imenaZivotinja [46] = "Каймановая черепаха";
		imenaZivotinja [47] = "Звезда Протореастер шоколадная";
		imenaZivotinja [48] = "Ангел-королева";
		imenaZivotinja [49] = "Розовый скворец";
		imenaZivotinja [50] = "Групер бирюзовополосый";
		imenaZivotinja [51] = "Хохлатая синица";
		imenaZivotinja [52] = "Болотная сова";
		imenaZivotinja [53] = "Рыба-попугай";
		imenaZivotinja [54] = "Рубиновогорлый цветосос";
		imenaZivotinja [55] = "Urania leilus";
		imenaZivotinja [56] = "Миссисипская пилоспинная черепаха";
		imenaZivotinja [57] = "Terebra dislocata";
		imenaZivotinja [58] = "Гребешковая патирия";
		imenaZivotinja [59] = "Пламенная альциона";
		imenaZivotinja [60] = "Вьюрок";
		imenaZivotinja [61] = "Пятнистый коралловый групер";
		imenaZivotinja [62] = "Бабочка седлоспинная";
		imenaZivotinja [63] = "Обыкновенный дубонос";
		imenaZivotinja [64] = "Аполемихт трехпятнистый";
		imenaZivotinja [65] = "Канадский журавль";
		imenaZivotinja [66] = "Косатка";
		imenaZivotinja [67] = "Красная куропатка";
		imenaZivotinja [68] = "Центропиг двухцветный";
		imenaZivotinja [69] = "Малая выпь";
		imenaZivotinja [70] = "Обыкновенная мускусная черепаха";
		imenaZivotinja [71] = "Звезда Протореастер красношипая";
		imenaZivotinja [72] = "Тупик";
		imenaZivotinja [73] = "Danaus genutia";
		imenaZivotinja [74] = "Epinephelus bleekeri";
		imenaZivotinja [75] = "Снежнобровая мухоловка";
		imenaZivotinja [76] = "Восточная коробчатая черепаха";
		imenaZivotinja [77] = "Церитиум";
		imenaZivotinja [78] = "Обыкновенная майна";
		imenaZivotinja [79] = "Французский ангел";
		imenaZivotinja [80] = "Звезда эхинастер";
		imenaZivotinja [81] = "Красноухая пресноводная черепаха";
		imenaZivotinja [82] = "Черноголовый монарх";
		imenaZivotinja [83] = "Императорский ангел";
		imenaZivotinja [84] = "Синица";
		imenaZivotinja [85] = "Hamadryas laodamia";	
		imenaZivotinja [86] = "Масковый ткач";
		imenaZivotinja [87] = "Ангел-анулярис";
		imenaZivotinja [88] = "Красная канарейка";
		imenaZivotinja [89] = "Желтобрюхий слайдер";
		imenaZivotinja [90] = "Двухкоготная черепаха";
		imenaZivotinja [91] = "Щегол";
		imenaZivotinja [92] = "Адмирал";
		imenaZivotinja [93] = "Синяя мухоловка";
		imenaZivotinja [94] = "Групер-таувина";
		imenaZivotinja [95] = "Виноградная улитка";
		imenaZivotinja [96] = "Китовая акула";
		imenaZivotinja [97] = "Колючая морская звезда";
		imenaZivotinja [98] = "Жёлтая зебрасома";
		imenaZivotinja [99] = "Венценосный журавль";
		imenaZivotinja [100] = "Синехвостка";
		imenaZivotinja [101] = "Европейская болотная черепаха";
		imenaZivotinja [102] = "Голубая сойка";
		imenaZivotinja [103] = "Бабочка Раффла";
		imenaZivotinja [104] = "Перламутровка эвфросина";
		imenaZivotinja [105] = "Оливковый дрозд";
		imenaZivotinja [106] = "Фоладиды";
		imenaZivotinja [107] = "Краснобрюхая короткошейная черепаха";
		imenaZivotinja [108] = "Трёхполосая рыба-бабочка";
		imenaZivotinja [109] = "Радужный тукан";
		imenaZivotinja [110] = "Индийская морская звезда";
		imenaZivotinja [111] = "Белопоясничный шама-дрозд";
		imenaZivotinja [112] = "Черепаха расписная коробчатая";
		imenaZivotinja [113] = "Жёлтомасковый ангел";
		imenaZivotinja [114] = "Краснолицая лиоцихла";
		imenaZivotinja [TIME_TEXT_POMERAJ_X] = "Semicassis granulata";
		imenaZivotinja [116] = "Ультрамариновая мухоловка";
		imenaZivotinja [117] = "Оранжево-пятнистый групер";
		imenaZivotinja [118] = "Павлиний глаз";
		imenaZivotinja [119] = "Серебристоухая месия";
		imenaZivotinja [UKUPAN_BROJ_NIVOA] = "Рыба-клоун";
		imenaZivotinja [121] = "Полосатый зимородок";
		imenaZivotinja [122] = "Горная черепаха";
		imenaZivotinja [123] = "Pentaceraster cumingi";
		imenaZivotinja [124] = "Обыкновенная сипуха";
		imenaZivotinja [125] = "Садовая улитка";
		imenaZivotinja [126] = "Черноголовый настоящий бюльбюль";
		imenaZivotinja [127] = "Длиннорылая рыба-бабочка";
		imenaZivotinja [128] = "Обыкновенная лазоревка";
		imenaZivotinja [129] = "Tectarius Coronatus";
		imenaZivotinja [130] = "Свиристель";
		imenaZivotinja [131] = "Каштановая складная черепаха";
		imenaZivotinja [132] = "Облачный групер";
		imenaZivotinja [133] = "Данаида монарх";
		imenaZivotinja [134] = "Снегирь";
		imenaZivotinja [135] = "Фромия элегантная";
		imenaZivotinja [136] = "Атлантический голубой марлин";
		imenaZivotinja [137] = "Обыкновенная пустельга";
		imenaZivotinja [138] = "Четырёхглазая рыба-бабочка";
		imenaZivotinja [139] = "Пятнистая черепаха";
		imenaZivotinja [140] = "Черноголовый чекан";
		imenaZivotinja [141] = "Звезда протореастер шоколадная";
		imenaZivotinja [142] = "Траурница";
		imenaZivotinja [143] = "Большой баклан";
		imenaZivotinja [144] = "Хохлатый ястреб";
		imenaZivotinja [145] = "Австралийская змеиношеяя черепаха";
		imenaZivotinja [146] = "Ангел-изабелита трёхцветная";
		imenaZivotinja [147] = "Обыкновенный зимородок";
		imenaZivotinja [148] = "Золотой леопард";
		imenaZivotinja [149] = "Красноголовый азиатский трогон";
		imenaZivotinja [150] = "Fromia milleporella";
		imenaZivotinja [151] = "Heliconius doris";
		imenaZivotinja [152] = "Бугорчатая черепаха";
		imenaZivotinja [153] = "Кудрявый пеликан";
		imenaZivotinja [154] = "Оранжевый ангел";
		imenaZivotinja [155] = "Золотистая щурка";
		imenaZivotinja [156] = "Hesperisternia multangula";
		imenaZivotinja [157] = "Шилоклювка";
		imenaZivotinja [158] = "Поликсена";
		imenaZivotinja [159] = "Каменный каштановобрюхий дрозд";
		imenaZivotinja [160] = "Гемитаурихт пирамидальный";
		imenaZivotinja [161] = "Браминский скворец";
		imenaZivotinja [162] = "Белый аист";
		imenaZivotinja [163] = "Звезда протореастер шоколадная";
		imenaZivotinja [164] = "Рыба-бабочка-енот (Лунула)";
		imenaZivotinja [165] = "Обыкновенный жулан";
		imenaZivotinja [166] = "Болотная черепаха Мюленберга";
		imenaZivotinja [167] = "Горная голубая мухоловка-циорнис";
		imenaZivotinja [168] = "Delias nysa";
		imenaZivotinja [169] = "Техасская горбатая черепаха";
		imenaZivotinja [170] = "Однорогая рыба-носорог";
		imenaZivotinja [171] = "Зебровая амадина";
		imenaZivotinja [172] = "Большеголовая черепаха";
		imenaZivotinja [173] = "Сибирская горихвостка";
		imenaZivotinja [174] = "Лирохвостая рыба-ангел";
		imenaZivotinja [175] = "Зяблик";
		imenaZivotinja [176] = "Белуха";
		imenaZivotinja [177] = "Дальневосточная черепаха";
		imenaZivotinja [178] = "Черногрудый дрозд";
		imenaZivotinja [179] = "Бабочка молочная линейная";
	}

	/// <summary>
	/// Highlights the button under the pointer. The matching button takes the sprite from element 1
	/// of its mustra array, and the other two are set back to element 0, so moving from one button
	/// to another clears the old highlight in the same call. Returns true when xxx is one of the
	/// three buttons. When it is none of them, it returns false and touches no sprite, which is why
	/// PrikazZivotinjaMouseNotOver exists separately. Each mustra array needs at least two entries,
	/// and each entry needs a SpriteRenderer.
	/// </summary>
	public bool PrikazZivotinjaMouseOver(GameObject xxx){
		bool x = false;
		// The three checks are separate ifs, not else-if; with distinct button objects only one
		// can match, and x stays false when none does.
		if (zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			x = true;
		}
		if (zivotinjeStrelicaNext == xxx) {
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			x = true;
		}
		if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			x = true;
		}
		return x;
	}

	/// <summary>
	/// Resets all three buttons to their plain sprite, element 0 of each mustra array, regardless
	/// of which one was highlighted. It covers the case where the pointer has left every button,
	/// since PrikazZivotinjaMouseOver changes nothing on a miss.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver(){
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Maps a pressed object to a button code: 1 for zivotinjeStrelicaPrevious, 2 for
	/// zivotinjeStrelicaNext, 3 for zivotinjeBack, and -10 when xxx is none of them. The negative
	/// sentinel cannot collide with the three positive codes, so a caller can tell a miss from a
	/// press with a single comparison.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx){
		// -10 remains the result when no check matches; because the checks are independent ifs, a
		// later match would overwrite an earlier one if two button fields held the same object.
		int x = -10;
		if (zivotinjeStrelicaPrevious == xxx) {
			x = 1;
		}
		if (zivotinjeStrelicaNext == xxx) {
			x = 2;
		}
		if (zivotinjeBack == xxx) {
			x = 3;
		}
		return x;
	}

	/// <summary>
	/// The fade-in adds Time.deltaTime to this timer and finishes once it passes 0.25 seconds.
	/// Without this reset, a second fade would start already past the end and show everything at
	/// full brightness on its first frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero(){
		timeOfAnimationPrikazZivotinja = 0.0f;
	}

	/// <summary>
	/// Puts the whole album screen at zero alpha in one step, the starting state that the fade-in
	/// then raises. That covers the backdrop, the three buttons, each picture and silhouette, every
	/// Image under slikaZaIspisImenaZivotinja, and the name labels. The loops index zivotinjeAlbum
	/// and zivotinjeAlbumSilueta up to UKUPAN_BROJ_SVIH_ZIVOTINJA and ispisImenaZivotinja up to 12,
	/// so those arrays need at least that many non-null entries.
	/// </summary>
	public void MapaZatamniPrikazZivotinja(){
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// The Image list is fetched anew into the shared field images, so Images added under
		// slikaZaIspisImenaZivotinja since the last call are included. GetComponentsInChildren
		// also returns an Image on the object itself, and this overload skips inactive children.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color(0f, 0f, 0f, 0f);
		}
		// Labels keep their 0.3 grey in RGB and only lose alpha, so when faded back in they return
		// to that same grey rather than to white like the sprites.
		for (int i = 0; i < 12; i++) {
			float R = 0.3f;
			float G = 0.3f;
			float B = 0.3f;
			float A = 0f;
			ispisImenaZivotinja[i].color = new Color(R, G, B, A);
		}
	}

	/// <summary>
	/// Advances one frame of a 0.25-second fade and returns true once it is over. The fade only
	/// moves forward when this is called, so it has to be called once per frame until it returns
	/// true. The timer drives two mirrored values: de1Percent rises from 0 to 1 for the album
	/// screen, while de2Percent falls from 1 to 0 and goes to ZatamniStaTrebaUGlavnomEkranu. For
	/// example, at 0.1 seconds de1Percent is 0.4 and de2Percent is 0.6; at 0.3 seconds they clamp
	/// to 1 and 0.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata(){
		bool neZavrsavajStanje = false;
		float de1Percent;
		float de2Percent;
		// Time.deltaTime makes the fade follow real elapsed time rather than frame count; at 60
		// frames per second the 0.25 seconds take about 15 frames.
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		de1Percent = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		// The clamp holds the value at 1 once the timer overshoots, since deltaTime rarely lands
		// exactly on 0.25. Without it, the last frame would feed values above 1 into Color.
		if (de1Percent > 1) {
			de1Percent = 1;
		}
		// Mirrors de1Percent: while the album fades in, this value falls so the main screen fades
		// in step the other way, clamped at 0 for the same overshoot reason.
		de2Percent = 1 - ((float)1 * (timeOfAnimationPrikazZivotinja / 0.25f));
		if (de2Percent < 0f) {
			de2Percent = 0f;
		}
		// The check is strict and comes before the colours are set, so on the frame that returns
		// true the values are already clamped to 1 and 0 and the final state is drawn. A frame
		// landing exactly on 0.25 draws the full values but still returns false, and the next
		// frame ends the fade.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			neZavrsavajStanje = true;
		}
		// All four channels take de1Percent, so sprites go from transparent black through grey to
		// an opaque white tint, brightening as well as becoming visible.
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (de1Percent, de1Percent, de1Percent, de1Percent);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (de1Percent, de1Percent, de1Percent, de1Percent);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (de1Percent, de1Percent, de1Percent, de1Percent);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (de1Percent, de1Percent, de1Percent, de1Percent);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].GetComponent<Renderer> ().material.color = new Color (de1Percent, de1Percent, de1Percent, de1Percent);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer> ().material.color = new Color (de1Percent, de1Percent, de1Percent, de1Percent);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			image.color = new Color(de1Percent, de1Percent, de1Percent, de1Percent);
		}
		// Text keeps the fixed 0.3 grey and only its alpha follows de1Percent, matching the
		// starting colour set in MapaZatamniPrikazZivotinja.
		for (int i = 0; i < 12; i++) {
			float R = 0.3f;
			float G = 0.3f;
			float B = 0.3f;
			float A = de1Percent;
			ispisImenaZivotinja[i].color = new Color(R, G, B, A);
		}
		// The same falling value is passed as both arguments, and both reach 0 on the frames where
		// the fade is complete.
		ZatamniStaTrebaUGlavnomEkranu(de2Percent, de2Percent);
		return neZavrsavajStanje;
	}
}
