/*
 * Builds randomized Russian-language exam tasks about text encoding. In each task, a list of names
 * is written in some encoding, then one name and its separating comma and space are removed. The
 * student must name the removed item from the size decrease. GenerateTasksOge01 keeps all source
 * data in local tables: encodings with bit widths, narrator phrases, and categories of names
 * grouped by length. For each requested task it picks random entries, computes the size change,
 * composes the statement and pairs it with the expected answer. Apart from the random source, each
 * iteration reads only these local tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PABCSystem_implementation______;
using static PABCSystem.PABCSystem;

namespace Annotations
{

[Tag]
public class TaskGenerator
{
    public static void DoNothing()
    {
    }

    /// <summary>
    /// Returns count tasks, each a tuple whose first item is the full statement text and whose
    /// second item is the removed name, which is the expected answer. The loop runs from 1 to count
    /// inclusive, so a count of zero or less returns an empty list.
    /// </summary>
    public static List<Tuple<string, string>> GenerateTasksOge01(int count)
    {
        // Each entry pairs a display label with the number of bits per character. Only the bit
        // width enters the arithmetic; the label only appears in the statement text. Widths of 7
        // and 9 often give a decrease that is not a whole number of bytes, which the output step
        // handles by reporting bits.
        var codings = new[]
        {
            Tuple.Create("Unicode", 8),
            Tuple.Create("Unicode", 16),
            Tuple.Create("Unicode", 24),
            Tuple.Create("Unicode", 32),
            Tuple.Create("Windows-1251", 8),
            Tuple.Create("KOI8-R", 8),
            Tuple.Create("ASCII", 7),
            Tuple.Create("UTF-7", 7),
            Tuple.Create("", 7),
            Tuple.Create("", 7),
            Tuple.Create("", 9),
            Tuple.Create("", 9),
            Tuple.Create("", 9)
        };

        // Each narrator phrase ends in a masculine or feminine past-tense verb. The later Replace
        // of the masculine stem turns both forms into the matching removal verb, because the
        // feminine form contains it as a substring: "Анна записала" becomes "Анна удалила".
        var names = new string[20]
        {
            "Александр записал",
            "Михаил записал",
            "Дмитрий записал",
            "Иван записал",
            "Алексей записал",
            "Андрей записал",
            "Артем записал",
            "Никита записал",
            "Максим записал",
            "Сергей записал",
            "Анна записала",
            "Мария записала",
            "Анастасия записала",
            "Елизавета записала",
            "Екатерина записала",
            "Ольга записала",
            "Дарья записала",
            "Юлия записала",
            "Виктория записала",
            "Полина записала"
        };

        // Each category label is inserted into the statement after "список". It maps to a
        // dictionary keyed by name length in characters, counting quotes, inner spaces and
        // hyphens: "\"Щи\"" sits under 4 and "Вышний Волочек" under 14. Because the drawn list
        // takes one string per length key, items of equal length are kept apart. That lets the
        // reported size decrease point to a single item.
        var objDictOfDict = new[]
        {
            Pair("городов", Dict(
                Pair(4, new string[] {"Омск", "Тула", "Сочи"}),
                Pair(5, new string[] {"Пенза", "Курск", "Тверь"}),
                Pair(6, new string[] {"Брянск", "Выборг", "Калуга"}),
                Pair(7, new string[] {"Воронеж", "Саратов", "Барнаул"}),
                Pair(8, new string[] {"Тольятти", "Оренбург", "Кемерово"}),
                Pair(9, new string[] {"Челябинск", "Волгоград", "Краснодар"}),
                Pair(10, new string[] {"Красноярск", "Ставрополь", "Йошкар-Ола"}),
                Pair(11, new string[] {"Новосибирск", "Владивосток", "Новокузнецк"}),
                Pair(12, new string[] {"Екатеринбург", "Первоуральск", "Долгопрудный"}),
                Pair(13, new string[] {"Багратионовск", "Дальнереченск", "Малоярославец"}),
                Pair(14, new string[] {"Вышний Волочек", "Краснотурьинск", "Новочебоксарск"}),
                Pair(15, new string[] {"Малоархангельск", "Нижний Новгород", "Санкт-Петербург"}),
                Pair(16, new string[] {"Великий Новгород", "Гусь-Хрустальный", "Набережные Челны"}),
                Pair(17, new string[] {"Каменск-Уральский", "Ленинск-Кузнецкий", "Новоалександровск"})
            )),
            Pair("стран", Dict(
                Pair(3, new string[] {"ОАЭ", "США", "ЦАР"}),
                Pair(4, new string[] {"Иран", "Куба", "Лаос"}),
                Pair(5, new string[] {"Дания", "Индия", "Китай"}),
                Pair(6, new string[] {"Греция", "Грузия", "Италия"}),
                Pair(7, new string[] {"Армения", "Венгрия", "Украина"}),
                Pair(8, new string[] {"Беларусь", "Болгария", "Бразилия"}),
                Pair(9, new string[] {"Австралия", "Венесуэла", "Казахстан"}),
                Pair(10, new string[] {"Доминикана", "Коста-Рика", "Кыргызстан"}),
                Pair(11, new string[] {"Лихтенштейн", "Таджикистан", "Южный Судан"}),
                Pair(12, new string[] {"Буркина-Фасо", "Гвинея-Бисау", "Туркменистан"})
            )),
            Pair("греческих букв", Dict(
                Pair(2, new string[] {"мю", "ню", "пи"}),
                Pair(3, new string[] {"кси", "тау", "пси"}),
                Pair(4, new string[] {"бета", "тета", "йота"}),
                Pair(5, new string[] {"альфа", "гамма", "сигма"}),
                Pair(6, new string[] {"дельта", "лямбда"}),
                Pair(7, new string[] {"эпсилон", "омикрон", "ипсилон"})
            )),
            Pair("ископаемых", Dict(
                Pair(4, new string[] {"Торф", "Цинк", "Медь"}),
                Pair(5, new string[] {"Битум", "Олово", "Алмаз"}),
                Pair(6, new string[] {"Свинец", "Золото", "Янтарь"}),
                Pair(7, new string[] {"Платина", "Изумруд", "Аметист"}),
                Pair(8, new string[] {"Вольфрам", "Молибден", "Палладий"}),
                Pair(9, new string[] {"Известняк", "Сапропель", "Аквамарин"}),
                Pair(10, new string[] {"Пирофиллит", "Вермикулит"}),
                Pair(11, new string[] {"Александрит", "Борная руда", "Серная руда"})
            )),
            Pair("междометий", Dict(
                Pair(2, new string[] {"Ах", "Ох", "Эх"}),
                Pair(3, new string[] {"Ура", "Ого", "Увы"}),
                Pair(4, new string[] {"Тьфу", "Пока", "Хось"}),
                Pair(5, new string[] {"Браво", "Ладно", "Мерси"}),
                Pair(6, new string[] {"Отнюдь", "Ничуть", "Пардон"}),
                Pair(7, new string[] {"Классно", "Здорово", "Ну и ну"}),
                Pair(8, new string[] {"Боже мой", "Приветик", "Извините"}),
                Pair(9, new string[] {"Ну и дела", "Абсолютно", "Благодарю"}),
                Pair(10, new string[] {"Вот это да", "Ну надо же", "Безусловно"}),
                Pair(11, new string[] {"Ничего себе", "Признателен", "Спасибо вам"}),
                Pair(12, new string[] {"Здравствуйте", "Добрый вечер", "Вот незадача"}),
                Pair(13, new string[] {"Какая жалость", "Вот тебе и на", "Благодарствую"}),
                Pair(14, new string[] {"Да что ж такое", "Прошу прощения", "Мне очень жаль"}),
                Pair(15, new string[] {"Вот так сюрприз", "Вот так история", "Спасибо большое"})
            )),
            Pair("прилагательных", Dict(
                Pair(5, new string[] {"малая", "новая", "южная"}),
                Pair(6, new string[] {"единая", "родная", "вторая"}),
                Pair(7, new string[] {"сборная", "царская", "деловая"}),
                Pair(8, new string[] {"западная", "северная", "читающая"}),
                Pair(9, new string[] {"восточная", "советская", "передовая"}),
                Pair(10, new string[] {"живописная", "варварская", "необъятная"}),
                Pair(11, new string[] {"современная", "независимая", "театральная"}),
                Pair(12, new string[] {"криминальная", "справедливая", "литературная"}),
                Pair(13, new string[] {"дружественная", "монархическая", "революционная"}),
                Pair(14, new string[] {"патриархальная", "могущественная", "провинциальная"}),
                Pair(15, new string[] {"демократическая", "крепостническая", "непредсказуемая"}),
                Pair(16, new string[] {"северо-восточная", "иллюстрированная", "социалистическая"}),
                Pair(17, new string[] {"капиталистическая", "предреволюционная", "многонациональная"})
            )),
            Pair("произведений", Dict(
                Pair(4, new string[] {"\"Щи\"", "\"Юг\"", "\"Мы\""}),
                Pair(5, new string[] {"\"Нос\"", "\"Вий\"", "\"Ася\""}),
                Pair(6, new string[] {"\"Бесы\"", "\"Мать\"", "\"Нева\""}),
                Pair(7, new string[] {"\"Левша\"", "\"Чайка\"", "\"Мцыри\""}),
                Pair(8, new string[] {"\"Шинель\"", "\"Пророк\"", "\"Родина\""}),
                Pair(9, new string[] {"\"Обломов\"", "\"Полтава\"", "\"Явление\""}),
                Pair(10, new string[] {"\"Женитьба\"", "\"Маскарад\"", "\"В дороге\""}),
                Pair(11, new string[] {"\"Палата №6\"", "\"Дядя Ваня\"", "\"Тихий Дон\""}),
                Pair(12, new string[] {"\"Три сестры\"", "\"После бала\"", "\"Пролетарий\""}),
                Pair(13, new string[] {"\"Война и мир\"", "\"Горе от ума\"", "\"Отцы и дети\""}),
                Pair(14, new string[] {"\"Мертвые души\"", "\"Тарас Бульба\"", "\"Темные аллеи\""}),
                Pair(15, new string[] {"\"Доктор Живаго\"", "\"Белая гвардия\"", "\"Анна Каренина\""}),
                Pair(16, new string[] {"\"Собачье сердце\"", "\"Евгений Онегин\"", "\"Медный всадник\""}),
                Pair(17, new string[] {"\"Золотой теленок\"", "\"Дама с собачкой\"", "\"Архипелаг ГУЛАГ\""}),
                Pair(18, new string[] {"\"Записки охотника\"", "\"Руслан и Людмила\"", "\"Донские рассказы\""}),
                Pair(19, new string[] {"\"Братья Карамазовы\"", "\"Крейцерова соната\"", "\"Капитанская дочка\""}),
                Pair(20, new string[] {"\"Мастер и Маргарита\"", "\"Кавказский пленник\"", "\"А зори здесь тихие\""}),
                Pair(21, new string[] {"\"Записки из подполья\"", "\"Записки юного врача\"", "\"Жизнь Клима Самгина\""}),
                Pair(22, new string[] {"\"Обыкновенная история\"", "\"Герой нашего времени\"", "\"Божественная комедия\""})
            )),
            Pair("цветов", Dict(
                Pair(4, new string[] {"Пион", "Ирис", "Рута"}),
                Pair(5, new string[] {"Ясень", "Укроп", "Хмель"}),
                Pair(6, new string[] {"Ивовые", "Чайные", "Тимьян"}),
                Pair(7, new string[] {"Петуния", "Тюльпан", "Розовые"}),
                Pair(8, new string[] {"Астровые", "Лавровые", "Орхидные"}),
                Pair(9, new string[] {"Гречишные", "Клеверные", "Фиалковые"}),
                Pair(10, new string[] {"Бегониевые", "Гвоздичные", "Гераниевые"}),
                Pair(11, new string[] {"Амарантовые", "Кипарисовые", "Зверобоевые"}),
                Pair(12, new string[] {"Первоцветные", "Незабудковые", "Барбарисовые"}),
                Pair(13, new string[] {"Саррацениевые", "Клоповниковые", "Ланцетниковые"})
            )),
            Pair("императоров", Dict(
                Pair(5, new string[] {"Нерон", "Траян", "Бабур"}),
                Pair(6, new string[] {"Август", "Михаил", "Махмуд"}),
                Pair(7, new string[] {"Тиберий", "Клавдий", "Ибрагим"}),
                Pair(8, new string[] {"Наполеон", "Сулейман", "Калигула"}),
                Pair(9, new string[] {"Веспасиан", "Сигизмунд", "Вильгельм"}),
                Pair(10, new string[] {"Константин", "Абдул-Азиз", "Махмуд-шах"}),
                Pair(11, new string[] {"Максимилиан", "Абдул-Хамид", "Бахадур-шах"}),
                Pair(12, new string[] {"Марк Аврелий", "Абдул-Меджид", "Мухаммед-шах"})
            )),
            Pair("астероидов", Dict(
                Pair(3, new string[] {"Ата", "Уна", "Ино"}),
                Pair(4, new string[] {"Гера", "Феба", "Янус"}),
                Pair(5, new string[] {"Юнона", "Веста", "Ирида"}),
                Pair(6, new string[] {"Аврора", "Гестия", "Метида"}),
                Pair(7, new string[] {"Алкмена", "Галатея", "Калибан"}),
                Pair(8, new string[] {"Немезида", "Артемида", "Каллиопа"}),
                Pair(9, new string[] {"Клеопатра", "Мнемозина", "Персефона"})
            ))
        };

        // Dict turns the array of pairs into a dictionary keyed by category label. Its key
        // collection is later copied to an array so that a category can be chosen by a random
        // index bounded by objDict.Count.
        var objDict = Dict(objDictOfDict);

        var tasks = new List<Tuple<string, string>>();

        // Each iteration draws its encoding, narrator, category and removed item on its own, so
        // separate tasks may repeat the same choices.
        for (var i = 1; i <= count; i++)
        {
            var coding = codings[PABCSystem.PABCSystem.Random(codings.Length)];
            var name = names[PABCSystem.PABCSystem.Random(names.Length)];
            var nameRemoved = name.Replace("записал", "удалил");
            // The key collection is copied to an array on every iteration, so the random index
            // selects a category by position within that array.
            var objKey = objDict.Keys.ToArray()[PABCSystem.PABCSystem.Random(objDict.Count)];
            // Select produces exactly one string per length entry of the chosen category, in the
            // dictionary's enumeration order. The whole array is shown to the student as the
            // original list.
            var toDelete = objDict[objKey].Select(oge01_implementation______.oge01_implementation______.PickRandom).ToArray();
            var toDeleteStr = toDelete.JoinToString(", ");
            // The answer is drawn from the same array that is printed, so it is one of the names
            // that appear in the statement.
            var toDeleteKey = toDelete[PABCSystem.PABCSystem.Random(toDelete.Length)];
            var toDeleteLength = toDeleteKey.Length;
            // The removed text is the name plus one comma and one space, hence the +2 characters;
            // multiplying by the bits per character gives the decrease in bits. For example,
            // "Омск" (4 characters) in a 16-bit encoding gives (4+2)*16 = 96 bits, and in a 7-bit
            // encoding it gives 6*7 = 42 bits.
            var sizeDecrease = (toDeleteLength + 2) * coding.Item2;

            var enter = Environment.NewLine;
            // The statement starts empty and is passed by reference to jw together with each
            // sentence in turn. The final value is what gets stored in the task.
            var taskMsg = "";
            // Before the line break is added, the sentence goes through a Replace that collapses a
            // double space into a single one, so a doubled space around the inserted encoding
            // label does not reach the output.
            PABCSystem.PABCSystem.jw(ref taskMsg, $"В одной из кодировок {coding.Item1} каждый символ кодируется {coding.Item2} битами.".Replace("  ", " ") + enter);
            PABCSystem.PABCSystem.jw(ref taskMsg, $"При подготовке сообщения {name} текст (в нём нет лишних пробелов):" + enter);
            PABCSystem.PABCSystem.jw(ref taskMsg, $"У нас есть список {objKey}: {toDeleteStr}." + enter);
            // The statement only says that one name and one comma with its space were removed.
            // Which name it was is left for the student to find from the size difference.
            PABCSystem.PABCSystem.jw(ref taskMsg, $"Затем {nameRemoved} из списка одно из названий, " +
                "а также лишнюю запятую и пробел - два пробела не должны идти подряд." + enter);

            // The decrease is stated in bytes only when it is a whole number of bytes. Continuing
            // the example, 96 bits passes 96 % 8 == 0 and is printed as 12 bytes.
            if (sizeDecrease % 8 == 0)
            {
                PABCSystem.PABCSystem.jw(ref taskMsg, "При этом размер нового сообщения в данной кодировке " +
                    $"оказался на {sizeDecrease / 8} байт меньше, чем размер исходного сообщения." + enter);
            }
            else
            {
                // Otherwise the raw bit count is printed. In the 7-bit example, 42 % 8 = 2, so the
                // statement reports 42 bits rather than a fractional byte count.
                PABCSystem.PABCSystem.jw(ref taskMsg, "При этом размер нового сообщения в данной кодировке " +
                    $"оказался на {sizeDecrease} бит меньше, чем размер исходного сообщения." + enter);
            }

            // The closing question has no trailing line break. The finished text and the answer
            // string are then stored together as one task tuple.
            PABCSystem.PABCSystem.jw(ref taskMsg, $"Напишите в ответе удалённый элемент.");
            tasks.Add(Tuple.Create(taskMsg, toDeleteKey));
        }

        return tasks;
    }
}

}
