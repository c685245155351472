using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
 {
    /// <summary>
    /// Enche a lista cos nomes dos animais, primeiro en inglés e logo en ruso.
    /// </summary>
    public void UzmiImenaZivotinja()
    {


        //Variable translateFrom="Hooded Butterflyfish"
        imenaZivotinja[0] = "Hooded Butterflyfish";

        //Variable translateFrom = "White-throated Kingfisher"
        imenaZivotinja[1] = "White-throated Kingfisher";

        //Variable translateFrom = "Common Caribean Sea Star"
        imenaZivotinja[2] = "Common Caribean Sea Star";

        //Variable translateFrom = "Eurasian Hoopoe"
        imenaZivotinja[3] = "Eurasian Hoopoe";

        //Variable translateFrom = "Painted Turtle"
        imenaZivotinja[4] = "Painted Turtle";

        //Variable translateFrom = "Threadfin Butterflyfish"
        imenaZivotinja[5] = "Threadfin Butterflyfish";

        //Variable translateFrom = "Northern Gannet"
        imenaZivotinja[6] = "Northern Gannet";
        

        //Variable translateFrom = "Old World Swallowtail"
        imenaZivotinja[7] = "Old World Swallowtail";

        //Variable translateFrom = "Eurasian Tree Sparrow"
        imenaZivotinja[8] = "Eurasian Tree Sparrow";

        //Variable translateFrom = "Tiger Cowrie Seashell"
        imenaZivotinja[9] = "Tiger Cowrie Seashell";
        

        //Variable translateFrom = "Rainbow Lorikeet"
        imenaZivotinja[10] = "Rainbow Lorikeet";

        //Variable translateFrom = "Regal Angelfish"
        imenaZivotinja[11] = "Regal Angelfish";

        //Variable translateFrom = "Striped Mud Turtle"
        imenaZivotinja[12] = "Striped Mud Turtle";

        //Variable translateFrom = "Red-whisked Bulbul"
        imenaZivotinja[13] = "Red-whisked Bulbul";

        //Variable translateFrom = "Menelaus Blue Morpho"
        imenaZivotinja[14] = "Menelaus Blue Morpho";

        //Variable translateFrom = "Striped Dolphin"
        imenaZivotinja[15] = "Striped Dolphin";

        //Variable translateFrom = "Blue Sea Star"
        imenaZivotinja[16] = "Blue Sea Star";

        //Variable translateFrom = "Chestnut-headed Bee-eater"
        imenaZivotinja[17] = "Chestnut-headed Bee-eater";

        //Variable translateFrom = "Grey Heron"
        imenaZivotinja[18] = "Grey Heron";

        //Variable translateFrom = "Foxface Rabbitfish"
        imenaZivotinja[19] = "Foxface Rabbitfish";

        //Variable translateFrom = "Wood Turtle"
        imenaZivotinja[20] = "Wood Turtle";

        //Variable translateFrom = "Bluethroat"
        imenaZivotinja[21] = "Bluethroat";

        //Variable translateFrom = "Friant's Sea Star"
        imenaZivotinja[22] = "Friant's Sea Star";

        //Variable translateFrom = "Teardrop Butterflyfish"
        imenaZivotinja[23] = "Teardrop Butterflyfish";

        //Variable translateFrom = "Long-earred Owl"
        imenaZivotinja[24] = "Long-earred Owl";

        //Variable translateFrom = "Scarce Swallowtail"
        imenaZivotinja[25] = "Scarce Swallowtail";

        //Variable translateFrom = "Coahuilan Box Turtle"
        imenaZivotinja[26] = "Coahuilan Box Turtle";

        //Variable translateFrom = "European Robin"
        imenaZivotinja[27] = "European Robin";

        //Variable translateFrom = "Mammoth African Land Snail"
        imenaZivotinja[28] = "Mammoth African Land Snail";

        //Variable translateFrom = "Pacific Doublesaddle Butterflyfish"
        imenaZivotinja[29] = "Pacific Doublesaddle Butterflyfish";

        //Variable translateFrom = "Virginia Rail Bird"
        imenaZivotinja[30] = "Virginia Rail Bird";

        //Variable translateFrom = "Yellow Canary"
        imenaZivotinja[31] = "Yellow Canary";

        //Variable translateFrom = "Powderblue Surgeonfish"
        imenaZivotinja[32] = "Powderblue Surgeonfish";

        //Variable translateFrom = "Reeves Turtle"
        imenaZivotinja[33] = "Reeves Turtle";

        //Variable translateFrom = "Siberian Rubythroat"
        imenaZivotinja[34] = "Siberian Rubythroat";

        //Variable translateFrom = "Estuary Grouper"
        imenaZivotinja[35] = "Estuary Grouper";

        //Variable translateFrom = "Blue-eared Kingfisher"
        imenaZivotinja[36] = "Blue-eared Kingfisher";

        //Variable translateFrom = "Leopard Grouper"
        imenaZivotinja[37] = "Leopard Grouper";

        //Variable translateFrom = "Ornate Wood Turtle"
        imenaZivotinja[38] = "Ornate Wood Turtle";

        //Variable translateFrom = "Orange-headed Thrush"
        imenaZivotinja[39] = "Orange-headed Thrush";

        //Variable translateFrom = "Blue Whale"
        imenaZivotinja[40] = "Blue Whale";

        //Variable translateFrom = "Indian Sailfin Tang"
        imenaZivotinja[41] = "Indian Sailfin Tang";

        //Variable translateFrom = "Bright Crimson Northern Cardinal"
        imenaZivotinja[42] = "Bright Crimson Northern Cardinal";

        //Variable translateFrom = "Cushion Sea Star"
        imenaZivotinja[43] = "Cushion Sea Star";

        //Variable translateFrom = "Orange-barred Sulphur"
        imenaZivotinja[44] = "Orange-barred Sulphur";

        //Variable translateFrom = "Mute Swan"
        imenaZivotinja[45] = "Mute Swan";

        //Variable translateFrom = "Common Snapping Turtle"
        imenaZivotinja[46] = "Common Snapping Turtle";

        //Variable translateFrom = "Brown-spotted Sea Star"
        imenaZivotinja[47] = "Brown-spotted Sea Star";

        //Variable translateFrom = "Queen Angelfish"
        imenaZivotinja[48] = "Queen Angelfish";

        //Variable translateFrom = "Rosy Starling"
        imenaZivotinja[49] = "Rosy Starling";

        //Variable translateFrom = "Bluelined Grouper"
        imenaZivotinja[50] = "Bluelined Grouper";

        //Variable translateFrom = "European Crested Tit"
        imenaZivotinja[51] = "European Crested Tit";

        //Variable translateFrom = "Short-eared Owl"
        imenaZivotinja[52] = "Short-eared Owl";

        //Variable translateFrom = "Parrotfish"
        imenaZivotinja[53] = "Parrotfish";

        //Variable translateFrom = "Orange-bellied Flowerpecker"
        imenaZivotinja[54] = "Orange-bellied Flowerpecker";

        //Variable translateFrom = "Green-banned Urania"
        imenaZivotinja[55] = "Green-banned Urania";

        //Variable translateFrom = "Mississippi Map Turtle"
        imenaZivotinja[56] = "Mississippi Map Turtle";

        //Variable translateFrom = "Atlantic Auger Seashell"
        imenaZivotinja[57] = "Atlantic Auger Seashell";

        //Variable translateFrom = "Bat Sea Star"
        imenaZivotinja[58] = "Bat Sea Star";

        //Variable translateFrom = "Ruddy Kingfisher"
        imenaZivotinja[59] = "Ruddy Kingfisher";

        //Variable translateFrom = "Brambling"
        imenaZivotinja[60] = "Brambling";

        //Variable translateFrom = "Sixbar Grouper"
        imenaZivotinja[61] = "Sixbar Grouper";

        //Variable translateFrom = "Saddled Butterflyfish"
        imenaZivotinja[62] = "Saddled Butterflyfish";

        //Variable translateFrom = "Hawfinch"
        imenaZivotinja[63] = "Hawfinch (female)";

        //Variable translateFrom = "Three-spot Angelfish"
        imenaZivotinja[64] = "Three-spot Angelfish";

        //Variable translateFrom = "Sandhill Crane"
        imenaZivotinja[65] = "Sandhill Crane";

        //Variable translateFrom = "Killer Whale"
        imenaZivotinja[66] = "Killer Whale";

        //Variable translateFrom = "French Partridge"
        imenaZivotinja[67] = "French Partridge";

        //Variable translateFrom = "Bicolor Angelfish"
        imenaZivotinja[68] = "Bicolor Angelfish";

        //Variable translateFrom = "Little Bittern"
        imenaZivotinja[69] = "Little Bittern (male)";
        
        //Variable translateFrom = "Musk Turtle"
        imenaZivotinja[70] = "Musk Turtle";

        //Variable translateFrom = "Red Knob Sea Star"
        imenaZivotinja[71] = "Red Knob Sea Star";

        //Variable translateFrom = "Atlantic Puffin"
        imenaZivotinja[72] = "Atlantic Puffin";

        //Variable translateFrom = "Common Tiger Butterfly"
        imenaZivotinja[73] = "Common Tiger Butterfly";

        //Variable translateFrom = "Duskytail Grouper"
        imenaZivotinja[74] = "Duskytail Grouper";

        //Variable translateFrom = "Snowy-browed Flycatcher"
        imenaZivotinja[75] = "Snowy-browed Flycatcher";

        //Variable translateFrom = "Eastern Box Turtle"
        imenaZivotinja[76] = "Eastern Box Turtle";

        //Variable translateFrom = "Cerith Seashell"
        imenaZivotinja[77] = "Cerith Seashell";

        //Variable translateFrom = "Common Myna"
        imenaZivotinja[78] = "Common Myna";

        //Variable translateFrom = "French Angelfish"
        imenaZivotinja[79] = "French Angelfish";

        //Variable translateFrom = "Thorny Sea Star"
        imenaZivotinja[80] = "Thorny Sea Star";

        //Variable translateFrom = "Red Ear Slider Turtle"
        imenaZivotinja[81] = "Red Ear Slider Turtle";

        //Variable translateFrom = "Black-naped Monarch"
        imenaZivotinja[82] = "Black-naped Monarch";

        //Variable translateFrom = "Emperor Angelfish"
        imenaZivotinja[83] = "Emperor Angelfish";

        //Variable translateFrom = "Yellow Tomtit Bird"
        imenaZivotinja[84] = "Yellow Tomtit Bird";

        //Variable translateFrom = "Starry Night Cracker"
        imenaZivotinja[85] = "Starry Night Cracker";

        //Variable translateFrom = "Yellow Weaver"
        imenaZivotinja[86] = "Yellow Weaver";

        //Variable translateFrom = "Blue-ringed Angelfish"
        imenaZivotinja[87] = "Blue-ringed Angelfish";

        //Variable translateFrom = "Red Canary"
        imenaZivotinja[88] = "Red Canary";

        //Variable translateFrom = "Yellow Bellied Turtle"
        imenaZivotinja[89] = "Yellow Bellied Turtle";

        //Variable translateFrom = "Pig-nosed Turtle"
        imenaZivotinja[90] = "Pig-nosed Turtle";
        
        //Variable translateFrom = "Goldfinch"
        imenaZivotinja[91] = "Goldfinch";

        //Variable translateFrom = "Red Admiral"
        imenaZivotinja[92] = "Red Admiral";

        //Variable translateFrom = "Blue-and-white Flycatcher"
        imenaZivotinja[93] = "Blue-and-white Flycatcher";

        //Variable translateFrom="Greasy Grouper"
        imenaZivotinja[94] = "Greasy Grouper";

        //Variable translateFrom = "Roman Snail"
        imenaZivotinja[95] = "Roman Snail";

        //Variable translateFrom = "Whale Shark"
        imenaZivotinja[96] = "Whale Shark";

        //Variable translateFrom = "Spiny Sea Star"
        imenaZivotinja[97] = "Spiny Sea Star";

        //Variable translateFrom = "Yellow Tang"
        imenaZivotinja[98] = "Yellow Tang";

        //Variable translateFrom = "Balearica Crane"
        imenaZivotinja[99] = "Balearica Crane";

        //Variable translateFrom = "Orange-flanked Bush-Robin"
        imenaZivotinja[100] = "Orange-flanked Bush-Robin";

        //Variable translateFrom = "European Pond Turtle"
        imenaZivotinja[101] = "European Pond Turtle";

        //Variable translateFrom = "Blue Jay"
        imenaZivotinja[102] = "Blue Jay";

        //Variable translateFrom = "Latticed Butterflyfish"
        imenaZivotinja[103] = "Latticed Butterflyfish";

        //Variable translateFrom = "Pearl-bordered Fritillary"
        imenaZivotinja[104] = "Pearl-bordered Fritillary";

        //Variable translateFrom = "Eyebrowed Thrush"
        imenaZivotinja[105] = "Eyebrowed Thrush";

        //Variable translateFrom = "Angel Wung Seashell"
        imenaZivotinja[106] = "Angel Wung Seashell";

        //Variable translateFrom = "Pink Belly Sideneck Turtle"
        imenaZivotinja[107] = "Pink Belly Sideneck Turtle";

        //Variable translateFrom = "Indian Redfin Butterflyfish"
		imenaZivotinja[108] = "Indian Redfin Butterflyfish";

        //Variable translateFrom = "Keel Billed Toucan"
		imenaZivotinja[109] = "Keel Billed Toucan";

        //Variable translateFrom = "Indian Sea Star"
		imenaZivotinja[110] = "Indian Sea Star";

        //Variable translateFrom = "White-rumped Shama"
		imenaZivotinja[111] = "White-rumped Shama";

        //Variable translateFrom = "Ornate Box Turtle"
		imenaZivotinja[112] = "Ornate Box Turtle";

        //Variable translateFrom = "Yellowmask Angelfish"
		imenaZivotinja[113] = "Yellowmask Angelfish";

        //Variable translateFrom = "Red-faced Liocichla"
		imenaZivotinja[114] = "Red-faced Liocichla";

        //Variable translateFrom = "Scotch Bonnet Seashell"
		imenaZivotinja[TIME_TEXT_POMERAJ_X] = "Scotch Bonnet Seashell";

        //Variable translateFrom = "Ultramarine Flycatcher"
		imenaZivotinja[116] = "Ultramarine Flycatcher";

        //Variable translateFrom = "Spotty Grouper"
		imenaZivotinja[117] = "Spotty Grouper";

        //Variable translateFrom = "European Peacock"
		imenaZivotinja[118] = "European Peacock";

        //Variable translateFrom = "Silver-eared Mesia"
		imenaZivotinja[119] = "Silver-eared Mesia";

        //Variable translateFrom = "Clown Fish"
		imenaZivotinja[UKUPAN_BROJ_NIVOA] = "Clown Fish";

        //Variable translateFrom = "Banded Kingfisher"
		imenaZivotinja[121] = "Banded Kingfisher";

        //Variable translateFrom = "lack Breasted Leaf Turtle"
		imenaZivotinja[122] = "lack Breasted Leaf Turtle";

        //Variable translateFrom = "Panamic Cushion Sea Star"
		imenaZivotinja[123] = "Panamic Cushion Sea Star";

        //Variable translateFrom = "Barn Owl"
		imenaZivotinja[124] = "Barn Owl";

        //Variable translateFrom = "Garden Snail"
		imenaZivotinja[125] = "Garden Snail";

        //Variable translateFrom = "Black-headed Bulbul"
		imenaZivotinja[126] = "Black-headed Bulbul";

        //Variable translateFrom = "Long-beaked Coralfish"
		imenaZivotinja[127] = "Long-beaked Coralfish";

        //Variable translateFrom = "Blue Tit"
		imenaZivotinja[128] = "Blue Tit";

        //Variable translateFrom = "Beaded Prickly Winkle Seashell"
		imenaZivotinja[129] = "Beaded Prickly Winkle Seashell";

        //Variable translateFrom = "Bohemian Waxwing"
		imenaZivotinja[130] = "Bohemian Waxwing";

        //Variable translateFrom = "West African Sideneck Turtle"
		imenaZivotinja[131] = "West African Sideneck Turtle";

        //Variable translateFrom = "Cloudy Grouper"
		imenaZivotinja[132] = "Cloudy Grouper";

        //Variable translateFrom = "Monarch"
		imenaZivotinja[133] = "Monarch";

        //Variable translateFrom = "Bullfinch"
		imenaZivotinja[134] = "Bullfinch";

        //Variable translateFrom = "Necklace Sea Star"
		imenaZivotinja[135] = "Necklace Sea Star";

        //Variable translateFrom = "Mounted Blue Marlin"
		imenaZivotinja[136] = "Mounted Blue Marlin";

        //Variable translateFrom = "Common Kestrel Falcon"
		imenaZivotinja[137] = "Common Kestrel Falcon";

        //Variable translateFrom = "Foureye Butterflyfish"
		imenaZivotinja[138] = "Foureye Butterflyfish";

        //Variable translateFrom = "Spotted Turtle"
		imenaZivotinja[139] = "Spotted Turtle";

        //Variable translateFrom = "Common Stonechat"
		imenaZivotinja[140] = "Common Stonechat";

        //Variable translateFrom = "Chocolate Chip Sea Star"
		imenaZivotinja[141] = "Chocolate Chip Sea Star";

        //Variable translateFrom = "Mourning Cloak"
		imenaZivotinja[142] = "Mourning Cloak";

        //Variable translateFrom = "Cormorant"
		imenaZivotinja[143] = "Cormorant";

        //Variable translateFrom = "Crested Goshawk"
		imenaZivotinja[144] = "Crested Goshawk";

        //Variable translateFrom = "Eastern Snake Necked Turtle"
		imenaZivotinja[145] = "Eastern Snake Necked Turtle";

        //Variable translateFrom = "Rock Beauty Angelfish"
		imenaZivotinja[146] = "Rock Beauty Angelfish";

        //Variable translateFrom = "Common Kingfisher"
		imenaZivotinja[147] = "Common Kingfisher";

        //Variable translateFrom = "Venustus Hap"
		imenaZivotinja[148] = "Venustus Hap";

        //Variable translateFrom = "Red-headed Trogon"
		imenaZivotinja[149] = "Red-headed Trogon";

        //Variable translateFrom = "Black-spotted Sea Star"
		imenaZivotinja[150] = "Black-spotted Sea Star";

        //Variable translateFrom = "Doris Longwing"
		imenaZivotinja[151] = "Doris Longwing";

        //Variable translateFrom = "Carolina Diamondback Terrapin Turtle"
		imenaZivotinja[152] = "Carolina Diamondback Terrapin Turtle";

        //Variable translateFrom = "Dalmatinian Pelican"
		imenaZivotinja[153] = "Dalmatinian Pelican";

        //Variable translateFrom = "Blue-girdled Angelfish"
		imenaZivotinja[154] = "Blue-girdled Angelfish";

        //Variable translateFrom = "European Bee-eater"
		imenaZivotinja[155] = "European Bee-eater";

        //Variable translateFrom = "Ribbed Cantharus Seashell"
		imenaZivotinja[156] = "Ribbed Cantharus Seashell";

        //Variable translateFrom = "Avocet"
		imenaZivotinja[157] = "Avocet";

        //Variable translateFrom = "Southern Festoon"
		imenaZivotinja[158] = "Southern Festoon";

        //Variable translateFrom = "Chestnut-bellied Rockthrush"
		imenaZivotinja[159] = "Chestnut-bellied Rockthrush";

        //Variable translateFrom = "Pyramid Butterflyfish"
		imenaZivotinja[160] = "Pyramid Butterflyfish";

        //Variable translateFrom = "Brahminy Starling"
		imenaZivotinja[161] = "Brahminy Starling";

        //Variable translateFrom = "White Stork"
		imenaZivotinja[162] = "White Stork";

        //Variable translateFrom = "Horned Sea Star"
		imenaZivotinja[163] = "Horned Sea Star";

        //Variable translateFrom = "Raccoon Butterflyfish"
		imenaZivotinja[164] = "Raccoon Butterflyfish";

        //Variable translateFrom = "Red-backed Shrike"
		imenaZivotinja[165] = "Red-backed Shrike";

        //Variable translateFrom = "Bog Turtle"
		imenaZivotinja[166] = "Bog Turtle";

        //Variable translateFrom = "Hill Blue Flycatcher"
		imenaZivotinja[167] = "Hill Blue Flycatcher";

        //Variable translateFrom = "Yellow Spotted Jezebel"
		imenaZivotinja[168] = "Yellow Spotted Jezebel";

        //Variable translateFrom = "Texas Map Turtle"
		imenaZivotinja[169] = "Texas Map Turtle";

        //Variable translateFrom = "Bluespine Unicornfish"
		imenaZivotinja[170] = "Bluespine Unicornfish";

        //Variable translateFrom = "Zebra Finch"
		imenaZivotinja[171] = "Zebra Finch";

        //Variable translateFrom = "Big Headed Turtle"
		imenaZivotinja[172] = "Big Headed Turtle";

        //Variable translateFrom = "Durian Redstart"
		imenaZivotinja[173] = "Durian Redstart";

        //Variable translateFrom = "Zebra Angelfish"
		imenaZivotinja[174] = "Zebra Angelfish";

        //Variable translateFrom = "Common Chaffinch"
		imenaZivotinja[175] = "Common Chaffinch (male)";

        //Variable translateFrom = "Beluga Whale"
		imenaZivotinja[176] = "Beluga Whale";

        //Variable translateFrom = "Chinese Softshell Turtle"
		imenaZivotinja[177] = "Chinese Softshell Turtle";

        //Variable translateFrom = "Black-breasted Thrush"
		imenaZivotinja[178] = "Black-breasted Thrush";

        //Variable translateFrom = "Lined Butterflyfish"
		imenaZivotinja[179] = "Lined Butterflyfish";

        //Variable del idioma ruso


        //Variable translateFrom="Hooded Butterflyfish"
        imenaZivotinja[0] = "Рыба-бабочка с капюшоном";

        //Variable translateFrom = "White-throated Kingfisher"
		imenaZivotinja[1] = "Красноклювая альциона";

        //Variable translateFrom = "Common Caribean Sea Star"
		imenaZivotinja[2] = "Звезда ореастер сетчатый";

        //Variable translateFrom = "Eurasian Hoopoe"
		imenaZivotinja[3] = "Удод";

        //Variable translateFrom = "Painted Turtle"
		imenaZivotinja[4] = "Расписная черепаха";

        //Variable translateFrom = "Threadfin Butterflyfish"
		imenaZivotinja[5] = "Нитевидная рыба-бабочка";

        //Variable translateFrom = "Northern Gannet"
		imenaZivotinja[6] = "Северная олуша";
		

        //Variable translateFrom = "Old World Swallowtail"
		imenaZivotinja[7] = "Махаон";

        //Variable translateFrom = "Eurasian Tree Sparrow"
		imenaZivotinja[8] = "Полевой воробей";

        //Variable translateFrom = "Tiger Cowrie Seashell"
		imenaZivotinja[9] = "Тигровая ципрея";
		

        //Variable translateFrom = "Rainbow Lorikeet"
		imenaZivotinja[10] = "Радужный лорикет";

        //Variable translateFrom = "Regal Angelfish"
		imenaZivotinja[11] = "Королевская рыба-ангел";

        //Variable translateFrom = "Striped Mud Turtle"
		imenaZivotinja[12] = "Полосатая черепаха";

        //Variable translateFrom = "Red-whisked Bulbul"
		imenaZivotinja[13] = "Краснощёкий настоящий бюльбюль";

        //Variable translateFrom = "Menelaus Blue Morpho"
		imenaZivotinja[14] = "Морфо менелай";

        //Variable translateFrom = "Striped Dolphin"
		imenaZivotinja[15] = "Полосатый дельфин";

        //Variable translateFrom = "Blue Sea Star"
		imenaZivotinja[16] = "Линкия";

        //Variable translateFrom = "Chestnut-headed Bee-eater"
		imenaZivotinja[17] = "Буроголовая щурка";

        //Variable translateFrom = "Grey Heron"
		imenaZivotinja[18] = "Серая цапля";

        //Variable translateFrom = "Foxface Rabbitfish"
		imenaZivotinja[19] = "Рыба-лисица";

        //Variable translateFrom = "Wood Turtle"
		imenaZivotinja[20] = "Лесная черепаха";

        //Variable translateFrom = "Bluethroat"
		imenaZivotinja[21] = "Варакушка";

        //Variable translateFrom = "Friant's Sea Star"
		imenaZivotinja[22] = "Морская звезда Nardoa frianti";

        //Variable translateFrom = "Teardrop Butterflyfish"
		imenaZivotinja[23] = "Рыба-бабочка однопятнистая";

        //Variable translateFrom = "Long-earred Owl"
		imenaZivotinja[24] = "Ушастая сова";

        //Variable translateFrom = "Scarce Swallowtail"
		imenaZivotinja[25] = "Подалирий";

        //Variable translateFrom = "Coahuilan Box Turtle"
		imenaZivotinja[26] = "Коауильская коробчатая черепаха";

        //Variable translateFrom = "European Robin"
		imenaZivotinja[27] = "Зарянка";

        //Variable translateFrom = "Mammoth African Land Snail"
		imenaZivotinja[28] = "Ахатина гигантская";

        //Variable translateFrom = "Pacific Doublesaddle Butterflyfish"
		imenaZivotinja[29] = "Рыба-бабочка двупятнистая";

        //Variable translateFrom = "Virginia Rail Bird"
		imenaZivotinja[30] = "Центральноамериканский пастушок";

        //Variable translateFrom = "Yellow Canary"
		imenaZivotinja[31] = "Желтобрюхий канареечный вьюрок";

        //Variable translateFrom = "Powderblue Surgeonfish"
		imenaZivotinja[32] = "Белогрудый хирург";

        //Variable translateFrom = "Reeves Turtle"
		imenaZivotinja[33] = "Китайская трёхкилевая черепаха";

        //Variable translateFrom = "Siberian Rubythroat"
		imenaZivotinja[34] = "Соловей-красношейка";

        //Variable translateFrom = "Estuary Grouper"
		imenaZivotinja[35] = "Оранжево-пятнистый групер";

        //Variable translateFrom = "Blue-eared Kingfisher"
		imenaZivotinja[36] = "Синеухий зимородок";

        //Variable translateFrom = "Leopard Grouper"
		imenaZivotinja[37] = "Mycteroperca rosacea";

        //Variable translateFrom = "Ornate Wood Turtle"
		imenaZivotinja[38] = "Лесная черепаха";

        //Variable translateFrom = "Orange-headed Thrush"
		imenaZivotinja[39] = "Оранжевоголовый земляной дрозд ";

        //Variable translateFrom = "Blue Whale"
		imenaZivotinja[40] = "Синий кит";

        //Variable translateFrom = "Indian Sailfin Tang"
		imenaZivotinja[41] = "Зебрасома парусная Дежардена";

        //Variable translateFrom = "Bright Crimson Northern Cardinal"
		imenaZivotinja[42] = "Красный кардинал";

        //Variable translateFrom = "Cushion Sea Star"
		imenaZivotinja[43] = "Морская звезда-подушка";

        //Variable translateFrom = "Orange-barred Sulphur"
		imenaZivotinja[44] = "Фебес Филея";

        //Variable translateFrom = "Mute Swan"
		imenaZivotinja[45] = "Лебедь-шипун";

        //Variable translateFrom = "Common Snapping Turtle"
		imenaZivotinja[46] = "Каймановая черепаха";

        //Variable translateFrom = "Brown-spotted Sea Star"
		imenaZivotinja[47] = "Звезда Протореастер шоколадная";

        //Variable translateFrom = "Queen Angelfish"
		imenaZivotinja[48] = "Ангел-королева";

        //Variable translateFrom = "Rosy Starling"
		imenaZivotinja[49] = "Розовый скворец";

        //Variable translateFrom = "Bluelined Grouper"
		imenaZivotinja[50] = "Групер бирюзовополосый";

        //Variable translateFrom = "European Crested Tit"
		imenaZivotinja[51] = "Хохлатая синица";

        //Variable translateFrom = "Short-eared Owl"
		imenaZivotinja[52] = "Болотная сова";

        //Variable translateFrom = "Parrotfish"
		imenaZivotinja[53] = "Рыба-попугай";

        //Variable translateFrom = "Orange-bellied Flowerpecker"
		imenaZivotinja[54] = "Рубиновогорлый цветосос";

        //Variable translateFrom = "Green-banned Urania"
		imenaZivotinja[55] = "Urania leilus";

        //Variable translateFrom = "Mississippi Map Turtle"
		imenaZivotinja[56] = "Миссисипская пилоспинная черепаха";

        //Variable translateFrom = "Atlantic Auger Seashell"
		imenaZivotinja[57] = "Terebra dislocata";

        //Variable translateFrom = "Bat Sea Star"
		imenaZivotinja[58] = "Гребешковая патирия";

        //Variable translateFrom = "Ruddy Kingfisher"
		imenaZivotinja[59] = "Пламенная альциона";

        //Variable translateFrom = "Brambling"
		imenaZivotinja[60] = "Вьюрок";

        //Variable translateFrom = "Sixbar Grouper"
		imenaZivotinja[61] = "Пятнистый коралловый групер";

        //Variable translateFrom = "Saddled Butterflyfish"
		imenaZivotinja[62] = "Бабочка седлоспинная";

        //Variable translateFrom = "Hawfinch"
		imenaZivotinja[63] = "Обыкновенный дубонос";

        //Variable translateFrom = "Three-spot Angelfish"
		imenaZivotinja[64] = "Аполемихт трехпятнистый";

        //Variable translateFrom = "Sandhill Crane"
		imenaZivotinja[65] = "Канадский журавль";

        //Variable translateFrom = "Killer Whale"
		imenaZivotinja[66] = "Косатка";

        //Variable translateFrom = "French Partridge"
		imenaZivotinja[67] = "Красная куропатка";

        //Variable translateFrom = "Bicolor Angelfish"
		imenaZivotinja[68] = "Центропиг двухцветный";

        //Variable translateFrom = "Little Bittern"
		imenaZivotinja[69] = "Малая выпь";
		
        //Variable translateFrom = "Musk Turtle"
		imenaZivotinja[70] = "Обыкновенная мускусная черепаха";

        //Variable translateFrom = "Red Knob Sea Star"
		imenaZivotinja[71] = "Звезда Протореастер красношипая";

        //Variable translateFrom = "Atlantic Puffin"
		imenaZivotinja[72] = "Тупик";

        //Variable translateFrom = "Common Tiger Butterfly"
		imenaZivotinja[73] = "Danaus genutia";

        //Variable translateFrom = "Duskytail Grouper"
		imenaZivotinja[74] = "Epinephelus bleekeri";

        //Variable translateFrom = "Snowy-browed Flycatcher"
		imenaZivotinja[75] = "Снежнобровая мухоловка";

        //Variable translateFrom = "Eastern Box Turtle"
		imenaZivotinja[76] = "Восточная коробчатая черепаха";

        //Variable translateFrom = "Cerith Seashell"
		imenaZivotinja[77] = "Церитиум";

        //Variable translateFrom = "Common Myna"
		imenaZivotinja[78] = "Обыкновенная майна";

        //Variable translateFrom = "French Angelfish"
		imenaZivotinja[79] = "Французский ангел";

        //Variable translateFrom = "Thorny Sea Star"
		imenaZivotinja[80] = "Звезда эхинастер";

        //Variable translateFrom = "Red Ear Slider Turtle"
		imenaZivotinja[81] = "Красноухая пресноводная черепаха";

        //Variable translateFrom = "Black-naped Monarch"
		imenaZivotinja[82] = "Черноголовый монарх";

        //Variable translateFrom = "Emperor Angelfish"
		imenaZivotinja[83] = "Императорский ангел";

        //Variable translateFrom = "Yellow Tomtit Bird"
		imenaZivotinja[84] = "Синица";

        //Variable translateFrom = "Starry Night Cracker"
		imenaZivotinja[85] = "Hamadryas laodamia";

        //Variable translateFrom = "Yellow Weaver"
		imenaZivotinja[86] = "Масковый ткач";

        //Variable translateFrom = "Blue-ringed Angelfish"
		imenaZivotinja[87] = "Ангел-анулярис";

        //Variable translateFrom = "Red Canary"
		imenaZivotinja[88] = "Красная канарейка";

        //Variable translateFrom = "Yellow Bellied Turtle"
		imenaZivotinja[89] = "Желтобрюхий слайдер";

        //Variable translateFrom = "Pig-nosed Turtle"
		imenaZivotinja[90] = "Двухкоготная черепаха";
        
        //Variable translateFrom = "Goldfinch"
		imenaZivotinja[91] = "Щегол";

        //Variable translateFrom = "Red Admiral"
		imenaZivotinja[92] = "Адмирал";

        //Variable translateFrom = "Blue-and-white Flycatcher"
		imenaZivotinja[93] = "Синяя мухоловка";

        //Variable translateFrom="Greasy Grouper"
		imenaZivotinja[94] = "Групер-таувина";

        //Variable translateFrom = "Roman Snail"
		imenaZivotinja[95] = "Виноградная улитка";

        //Variable translateFrom = "Whale Shark"
		imenaZivotinja[96] = "Китовая акула";

        //Variable translateFrom = "Spiny Sea Star"
		imenaZivotinja[97] = "Колючая морская звезда";

        //Variable translateFrom = "Yellow Tang"
		imenaZivotinja[98] = "Жёлтая зебрасома";

        //Variable translateFrom = "Balearica Crane"
		imenaZivotinja[99] = "Венценосный журавль";

        //Variable translateFrom = "Orange-flanked Bush-Robin"
		imenaZivotinja[100] = "Синехвостка";

        //Variable translateFrom = "European Pond Turtle"
		imenaZivotinja[101] = "Европейская болотная черепаха";

        //Variable translateFrom = "Blue Jay"
		imenaZivotinja[102] = "Голубая сойка";

        //Variable translateFrom = "Latticed Butterflyfish"
		imenaZivotinja[103] = "Бабочка Раффла";

        //Variable translateFrom = "Pearl-bordered Fritillary"
		imenaZivotinja[104] = "Перламутровка эвфросина";

        //Variable translateFrom = "Eyebrowed Thrush"
		imenaZivotinja[105] = "Оливковый дрозд";

        //Variable translateFrom = "Angel Wung Seashell"
		imenaZivotinja[106] = "Фоладиды";

        //Variable translateFrom = "Pink Belly Sideneck Turtle"
		imenaZivotinja[107] = "Краснобрюхая короткошейная черепаха";

        //Variable translateFrom = "Indian Redfin Butterflyfish"
		imenaZivotinja[108] = "Трёхполосая рыба-бабочка";

        //Variable translateFrom = "Keel Billed Toucan"
		imenaZivotinja[109] = "Радужный тукан";

        //Variable translateFrom = "Indian Sea Star"
		imenaZivotinja[110] = "Индийская морская звезда";

        //Variable translateFrom = "White-rumped Shama"
		imenaZivotinja[111] = "Белопоясничный шама-дрозд";

        //Variable translateFrom = "Ornate Box Turtle"
		imenaZivotinja[112] = "Черепаха расписная коробчатая";

        //Variable translateFrom = "Yellowmask Angelfish"
		imenaZivotinja[113] = "Жёлтомасковый ангел";

        //Variable translateFrom = "Red-faced Liocichla"
		imenaZivotinja[114] = "Краснолицая лиоцихла";

        //Variable translateFrom = "Scotch Bonnet Seashell"
		imenaZivotinja[TIME_TEXT_POMERAJ_X] = "Semicassis granulata";

        //Variable translateFrom = "Ultramarine Flycatcher"
		imenaZivotinja[116] = "Ультрамариновая мухоловка";

        //Variable translateFrom = "Spotty Grouper"
		imenaZivotinja[117] = "Оранжево-пятнистый групер";

        //Variable translateFrom = "European Peacock"
		imenaZivotinja[118] = "Павлиний глаз";

        //Variable translateFrom = "Silver-eared Mesia"
		imenaZivotinja[119] = "Серебристоухая месия";

        //Variable translateFrom = "Clown Fish"
		imenaZivotinja[UKUPAN_BROJ_NIVOA] = "Рыба-клоун";

        //Variable translateFrom = "Banded Kingfisher"
		imenaZivotinja[121] = "Полосатый зимородок";

        //Variable translateFrom = "lack Breasted Leaf Turtle"
		imenaZivotinja[122] = "Горная черепаха";

        //Variable translateFrom = "Panamic Cushion Sea Star"
		imenaZivotinja[123] = "Pentaceraster cumingi";

        //Variable translateFrom = "Barn Owl"
		imenaZivotinja[124] = "Обыкновенная сипуха";

        //Variable translateFrom = "Garden Snail"
		imenaZivotinja[125] = "Садовая улитка";

        //Variable translateFrom = "Black-headed Bulbul"
		imenaZivotinja[126] = "Черноголовый настоящий бюльбюль";

        //Variable translateFrom = "Long-beaked Coralfish"
		imenaZivotinja[127] = "Длиннорылая рыба-бабочка";

        //Variable translateFrom = "Blue Tit"
		imenaZivotinja[128] = "Обыкновенная лазоревка";

        //Variable translateFrom = "Beaded Prickly Winkle Seashell"
		imenaZivotinja[129] = "Tectarius Coronatus";

        //Variable translateFrom = "Bohemian Waxwing"
		imenaZivotinja[130] = "Свиристель";

        //Variable translateFrom = "West African Sideneck Turtle"
		imenaZivotinja[131] = "Каштановая складная черепаха";

        //Variable translateFrom = "Cloudy Grouper"
		imenaZivotinja[132] = "Облачный групер";

        //Variable translateFrom = "Monarch"
		imenaZivotinja[133] = "Данаида монарх";

        //Variable translateFrom = "Bullfinch"
		imenaZivotinja[134] = "Снегирь";

        //Variable translateFrom = "Necklace Sea Star"
		imenaZivotinja[135] = "Фромия элегантная";

        //Variable translateFrom = "Mounted Blue Marlin"
		imenaZivotinja[136] = "Атлантический голубой марлин";

        //Variable translateFrom = "Common Kestrel Falcon"
		imenaZivotinja[137] = "Обыкновенная пустельга";

        //Variable translateFrom = "Foureye Butterflyfish"
		imenaZivotinja[138] = "Четырёхглазая рыба-бабочка";

        //Variable translateFrom = "Spotted Turtle"
		imenaZivotinja[139] = "Пятнистая черепаха";

        //Variable translateFrom = "Common Stonechat"
		imenaZivotinja[140] = "Черноголовый чекан";

        //Variable translateFrom = "Chocolate Chip Sea Star"
		imenaZivotinja[141] = "Звезда протореастер шоколадная";

        //Variable translateFrom = "Mourning Cloak"
		imenaZivotinja[142] = "Траурница";

        //Variable translateFrom = "Cormorant"
		imenaZivotinja[143] = "Большой баклан";

        //Variable translateFrom = "Crested Goshawk"
		imenaZivotinja[144] = "Хохлатый ястреб";

        //Variable translateFrom = "Eastern Snake Necked Turtle"
		imenaZivotinja[145] = "Австралийская змеиношеяя черепаха";

        //Variable translateFrom = "Rock Beauty Angelfish"
		imenaZivotinja[146] = "Ангел-изабелита трёхцветная";

        //Variable translateFrom = "Common Kingfisher"
		imenaZivotinja[147] = "Обыкновенный зимородок";

        //Variable translateFrom = "Venustus Hap"
		imenaZivotinja[148] = "Золотой леопард";

        //Variable translateFrom = "Red-headed Trogon"
		imenaZivotinja[149] = "Красноголовый азиатский трогон";

        //Variable translateFrom = "Black-spotted Sea Star"
		imenaZivotinja[150] = "Fromia milleporella";

        //Variable translateFrom = "Doris Longwing"
		imenaZivotinja[151] = "Heliconius doris";

        //Variable translateFrom = "Carolina Diamondback Terrapin Turtle"
		imenaZivotinja[152] = "Бугорчатая черепаха";

        //Variable translateFrom = "Dalmatinian Pelican"
		imenaZivotinja[153] = "Кудрявый пеликан";

        //Variable translateFrom = "Blue-girdled Angelfish"
		imenaZivotinja[154] = "Оранжевый ангел";

        //Variable translateFrom = "European Bee-eater"
		imenaZivotinja[155] = "Золотистая щурка";

        //Variable translateFrom = "Ribbed Cantharus Seashell"
		imenaZivotinja[156] = "Hesperisternia multangula";

        //Variable translateFrom = "Avocet"
		imenaZivotinja[157] = "Шилоклювка";

        //Variable translateFrom = "Southern Festoon"
		imenaZivotinja[158] = "Поликсена";

        //Variable translateFrom = "Chestnut-bellied Rockthrush"
		imenaZivotinja[159] = "Каменный каштановобрюхий дрозд";

        //Variable translateFrom = "Pyramid Butterflyfish"
		imenaZivotinja[160] = "Гемитаурихт пирамидальный";

        //Variable translateFrom = "Brahminy Starling"
		imenaZivotinja[161] = "Браминский скворец";

        //Variable translateFrom = "White Stork"
		imenaZivotinja[162] = "Белый аист";

        //Variable translateFrom = "Horned Sea Star"
		imenaZivotinja[163] = "Звезда протореастер шоколадная";

        //Variable translateFrom = "Raccoon Butterflyfish"
		imenaZivotinja[164] = "Рыба-бабочка-енот (Лунула)";

        //Variable translateFrom = "Red-backed Shrike"
		imenaZivotinja[165] = "Обыкновенный жулан";

        //Variable translateFrom = "Bog Turtle"
		imenaZivotinja[166] = "Болотная черепаха Мюленберга";

        //Variable translateFrom = "Hill Blue Flycatcher"
		imenaZivotinja[167] = "Горная голубая мухоловка-циорнис";

        //Variable translateFrom = "Yellow Spotted Jezebel"
		imenaZivotinja[168] = "Delias nysa";

        //Variable translateFrom = "Texas Map Turtle"
		imenaZivotinja[169] = "Техасская горбатая черепаха";

        //Variable translateFrom = "Bluespine Unicornfish"
		imenaZivotinja[170] = "Однорогая рыба-носорог";

        //Variable translateFrom = "Zebra Finch"
		imenaZivotinja[171] = "Зебровая амадина";

        //Variable translateFrom = "Big Headed Turtle"
		imenaZivotinja[172] = "Большеголовая черепаха";

        //Variable translateFrom = "Durian Redstart"
		imenaZivotinja[173] = "Сибирская горихвостка";

        //Variable translateFrom = "Zebra Angelfish"
		imenaZivotinja[174] = "Лирохвостая рыба-ангел";

        //Variable translateFrom = "Common Chaffinch"
		imenaZivotinja[175] = "Зяблик";

        //Variable translateFrom = "Beluga Whale"
		imenaZivotinja[176] = "Белуха";

        //Variable translateFrom = "Chinese Softshell Turtle"
		imenaZivotinja[177] = "Дальневосточная черепаха";

        //Variable translateFrom = "Black-breasted Thrush"
		imenaZivotinja[178] = "Черногрудый дрозд";

        //Variable translateFrom = "Lined Butterflyfish"
		imenaZivotinja[179] = "Бабочка молочная линейная";
        
    }
    /// <summary>
    /// El metodo que controla os eventos dos puntos das flechas dos animais 
    /// </summary>
    /// <param name="xxx">Esta variable pódese interpretar como la flecha siguiente, endela flecha de retroceso e flecha de retroceso</param>
    /// <returns>TRUE/FALSE</returns>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // Stays false when xxx is none of the three navigation objects, including when it is null,
        // so the caller can tell that the pointer is over nothing relevant.
        bool promenjivaPrikazZivotinjaMouseOver = false;

        // Comparisons use Unity object equality. A destroyed object compares equal to null, so it
        // never matches a live arrow.
        if (zivotinjeStrelicaPrevious == xxx)
        {
            // Index 1 of each template array holds the highlighted sprite and index 0 the normal
            // one. The hovered object gets 1, and the other two are reset to 0 so only one stays
            // lit.
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            promenjivaPrikazZivotinjaMouseOver = true;
        }

        // The checks are separate ifs rather than else-if. If two fields ever referenced the same
        // object, the later block would win the sprite assignments.
        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            promenjivaPrikazZivotinjaMouseOver = true;
        }

        // The back button is checked last. If it shares an object with an arrow, its highlight
        // overrides theirs.
        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            promenjivaPrikazZivotinjaMouseOver = true;
        }
        // True means one of the three navigation objects was matched and its highlight applied.
        return promenjivaPrikazZivotinjaMouseOver;
    }

    /// <summary>
    /// Este metodo representa estado en el que o puntero do ratón nin sixaliza ningun punto da pantalla
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        // All three return to their index 0 sprite. Calling this when the pointer leaves keeps an
        // earlier highlight from lingering.
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    //Mostrar elementos cuando se presiona los botones
    /// <summary>
    /// Este metodo devolve un número desde 1-3 segundo se pritse a flecha seguinte, a anterior ou a de retroceso
    /// </summary>
    /// <param name="xxx">Esta variable xxx representa a flecha seguinte, anterior ou de retroceso</param>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        // -10 is returned when xxx is none of the three buttons, so the caller must treat any
        // value outside 1 to 3 as no press.
        int promenjivaPrikazZivotinjaPritisnutoDugme = -10;

        // Previous maps to 1, next to 2 and back to 3.
        if (zivotinjeStrelicaPrevious == xxx)
        {
            promenjivaPrikazZivotinjaPritisnutoDugme = 1;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            promenjivaPrikazZivotinjaPritisnutoDugme = 2;
        }

        // Evaluated last, so if back and an arrow are the same object the result is 3.
        if (zivotinjeBack == xxx)
        {
            promenjivaPrikazZivotinjaPritisnutoDugme = 3;
        }
        // Only -10, 1, 2 or 3 can be returned.
        return promenjivaPrikazZivotinjaPritisnutoDugme;
    }
    /// <summary>
    ///Este metodo declara a variable timeOfAnimationPrikazzivotinja a cero unidades no tempo! 
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        // The fade-in measures its progress from this counter. Zero restarts the quarter-second
        // fade from fully hidden.
        timeOfAnimationPrikazZivotinja = 0;
    }

    public void MapaZatamniPrikazZivotinja()
    {
        // Everything on the album is set to fully transparent black. This is the starting state
        // the fade-in expects, so this method should run before
        // PrikazZivotinjaAnimirajFadeInElemenata begins.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        // Both the picture and its silhouette are hidden for every animal. This must cover the
        // same range the fade-in loop later restores.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }
        //Get all images from children GameObjects of slikaZaIspisImenaZivotinja
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0, 0, 0, 0);
        }

        // Labels keep their 0.3 grey with alpha 0, so the fade-in only has to raise alpha to
        // reveal them in the same colour.
        for (int j = 0; j < 12; j++)
        {
            float ff1 = 0.3f, ff2 = 0.3f, ff3 = 0.3f, ffoc = 0;
            ispisImenaZivotinja[j].color = new Color(ff1, ff2, ff3, ffoc);
        }
    }

    /// <summary>
    ///Este metodo representa a transición entre a pantalla principal e as paxinas do album de animais.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        // Stays false on every frame until the 0.25 s fade has run its course.
        bool promenljivaPrikazZivotinjaAnimirajFadeInElemenata = false;

        // Time accumulates across calls, so this must be called once per frame. The counter has to
        // be reset through MapaSetTimeOfAnimationPrikazZivotinjaToZero before each new fade-in, or
        // the fade finishes on the first frame.
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;
        // Fade progress over a quarter second: fAlpha = elapsed / 0.25, so 0.1 s gives 0.4, 0.2 s
        // gives 0.8, and anything past 0.25 s is clamped to 1.
        float fAlpha = (1 * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (fAlpha > 1) fAlpha = 1;
        // fAlpha2 runs the opposite way, 1 - elapsed / 0.25, clamped at 0, so at 0.1 s it is 0.6.
        // The album fades in while the main screen fades out by the same amount.
        float fAlpha2 = 1 - (1 * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (fAlpha2 < 0) fAlpha2 = 0;
        // True is reported only once the elapsed time has strictly passed 0.25 s. On the frame
        // where it first does, fAlpha is already clamped to 1, so the caller can stop calling with
        // every element fully shown.
        if (timeOfAnimationPrikazZivotinja > 0.25f)	promenljivaPrikazZivotinjaAnimirajFadeInElemenata = true;

        // RGB and alpha are all set to fAlpha, so elements brighten from black as well as becoming
        // opaque. Accessing material creates a per-renderer material instance in Unity.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(fAlpha, fAlpha, fAlpha, fAlpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(fAlpha, fAlpha, fAlpha, fAlpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(fAlpha, fAlpha, fAlpha, fAlpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(fAlpha, fAlpha, fAlpha, fAlpha);
        // Every album picture and its silhouette fades together; the loop bound
        // UKUPAN_BROJ_SVIH_ZIVOTINJA must not exceed the length of either array.
        for (int j = 0; j < UKUPAN_BROJ_SVIH_ZIVOTINJA; j++)
        {
            zivotinjeAlbum[j].GetComponent<Renderer>().material.color = new Color(fAlpha, fAlpha, fAlpha, fAlpha);
            zivotinjeAlbumSilueta[j].GetComponent<Renderer>().material.color = new Color(fAlpha, fAlpha, fAlpha, fAlpha);
        }
        //Get all images from children GameObjects of slikaZaIspisImenaZivotinja
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(fAlpha, fAlpha, fAlpha, fAlpha);
        }

        // The name labels keep a fixed 0.3 grey and fade only in alpha, unlike the sprites above.
        // The loop assumes ispisImenaZivotinja holds at least 12 entries.
        for (int j = 0; j < 12; j++)
        {
            float ffpal1 = 0.3f, ffpal2 = 0.3f, ffpal3 = 0.3f, ffpal4 = fAlpha;
            ispisImenaZivotinja[j].color = new Color(ffpal1, ffpal2, ffpal3, ffpal4);
        }

        // The same fAlpha2 is passed for both arguments, so the main-screen elements dim in step
        // with the album appearing.
        ZatamniStaTrebaUGlavnomEkranu(fAlpha2, fAlpha2);

        return promenljivaPrikazZivotinjaAnimirajFadeInElemenata;
    }
}
