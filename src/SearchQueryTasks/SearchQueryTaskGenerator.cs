/*
 * Builds randomly varied search-query exercises: each task takes three words from a fixed table,
 * binds them to the letters A, B and C, and passes that map with generated templates and set
 * values into CalcSets to get queries paired with page counts. One query is then taken out of that
 * collection to become the question, and its count becomes the answer; the rest become table rows.
 * Each task is packed as a tuple of statement text, table rows, question text and the answer as a
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static PABCSystem.PABCSystem;

namespace SearchQueryTasks
{
    [Oge08Marker]
    public class SearchQueryTaskGenerator
    {
    	public static void Placeholder()
    	{
    	}
    	
    	/// <summary>
    	/// Returns one tuple per requested task, in the order (statement, table rows, question,
    	/// answer). A count of zero or less skips the loop and returns an empty list. Tasks are
    	/// drawn independently, so two tasks in one result can repeat the same word row.
    	/// </summary>
    	public static List<Tuple<string, List<Tuple<string, string>>, string, string>> 
        GenerateTasksOge08(int count)
	    {
	    	var res = new List<System.Tuple<string, List<Tuple<string, string>>, string, string>>();
	    	// Each inner array holds exactly three words, because the loop reads indexes 0, 1 and
	    	// 2 of whichever row it picks. The same word can appear in several rows, so a word is
	    	// not unique to one row.
	    	string[][] arr;
	    	arr = new string[][]
	        		{
	        			new string[] {"солнце", "радость", "тепло"},
				        new string[] {"улыбка", "счастье", "доброта"},
				        new string[] {"друг", "поддержка", "успех"},
				        new string[] {"мечта", "вдохновение", "достижение"},
				        new string[] {"смех", "веселье", "энергия"},
				        new string[] {"любовь", "гармония", "нежность"},
				        new string[] {"природа", "свежесть", "река"},
				        new string[] {"творчество", "идея", "воплощение"},
				        new string[] {"семья", "уют", "забота"},
				        new string[] {"путешествие", "открытие", "свобода"},
				        new string[] {"здоровье", "сила", "бодрость"},
				        new string[] {"добро", "щедрость", "благодарность"},
				        new string[] {"музыка", "ритм", "настроение"},
				        new string[] {"книга", "мудрость", "воображение"},
				        new string[] {"достижение", "гордость", "рост"},
				        new string[] {"детство", "игра", "беззаботность"},
				        new string[] {"вода", "чистота", "освежение"},
				        new string[] {"цветок", "красота", "аромат"},
				        new string[] {"праздник", "радость", "сюрприз"},
				        new string[] {"спорт", "движение", "выносливость"},
				        new string[] {"утро", "пробуждение", "свежесть"},
				        new string[] {"звезды", "мечтательность", "тайна"},
				        new string[] {"объятие", "тепло", "улыбка"},
				        new string[] {"ветер", "легкость", "перемены"},
				        new string[] {"океан", "глубина", "спокойствие"},
				        new string[] {"гора", "высота", "достижение"},
				        new string[] {"дождь", "обновление", "чистота"},
				        new string[] {"кофе", "бодрость", "наслаждение"},
				        new string[] {"сад", "цветение", "плоды"},
				        new string[] {"искренность", "доверие", "открытость"},
				        new string[] {"благополучие", "изобилие", "процветание"},
				        new string[] {"танцы", "ритм", "музыка"},
				        new string[] {"рассвет", "фото", "начало"},
				        new string[] {"закат", "умиротворение", "сон"},
				        new string[] {"утро", "позитив", "заряд"},
				        new string[] {"добро", "сострадание", "помощь"},
				        new string[] {"день", "яркость", "энергия"},
				        new string[] {"лето", "отдых", "приключения"},
				        new string[] {"зима", "сказка", "уют"},
				        new string[] {"весна", "пробуждение", "радость"},
				        new string[] {"осень", "уют", "вдохновение"},
				        new string[] {"море", "простор", "безмятежность"},
				        new string[] {"лес", "тишина", "гармония"},
				        new string[] {"птицы", "крылья", "свобода"},
				        new string[] {"бабочка", "легкость", "преображение"},
				        new string[] {"магия", "волшебство", "разнообразие"},
				        new string[] {"фейерверк", "восторг", "праздник"},
				        new string[] {"шоколад", "наслаждение", "удовольствие"},
				        new string[] {"фрукты", "витамины", "свежесть"},
				        new string[] {"аромат", "уют", "комфорт"},
				        new string[] {"слова", "поддержка", "тепло"},
				        new string[] {"комплимент", "радость", "уверенность"},
				        new string[] {"помощь", "благодарность", "взаимность"},
				        new string[] {"сюрприз", "восторг", "радость"},
				        new string[] {"победа", "триумф", "удовлетворение"},
				        new string[] {"учеба", "знания", "развитие"},
				        new string[] {"работа", "самореализация", "успех"},
				        new string[] {"хобби", "увлечение", "вдохновение"},
				        new string[] {"рукоделие", "творчество", "уют"},
				        new string[] {"рисование", "краски", "фантазия"},
				        new string[] {"фотография", "момент", "память"},
				        new string[] {"письмо", "мысли", "искренность"},
				        new string[] {"чтение", "погружение", "развитие"},
				        new string[] {"медитация", "спокойствие", "баланс"},
				        new string[] {"йога", "гибкость", "сила"},
				        new string[] {"бег", "скорость", "дыхание"},
				        new string[] {"плавание", "легкость", "сила"},
				        new string[] {"велосипед", "движение", "скорость"},
				        new string[] {"лыжи", "скорость", "адреналин"},
				        new string[] {"сноуборд", "драйв", "экстрим"},
				        new string[] {"сёрфинг", "волна", "единение"},
				        new string[] {"альпинизм", "высота", "преодоление"},
				        new string[] {"кемпинг", "природа", "единение"},
				        new string[] {"пикник", "отдых", "еда"},
				        new string[] {"барбекю", "вкус", "ожог"},
				        new string[] {"вино", "наслаждение", "томность"},
				        new string[] {"чай", "уют", "спокойствие"},
				        new string[] {"печенье", "сладость", "комфорт"},
				        new string[] {"мороженое", "детство", "радость"},
				        new string[] {"торт", "праздник", "удовольствие"},
				        new string[] {"свечи", "романтика", "уют"},
				        new string[] {"камин", "тепло", "спокойствие"},
				        new string[] {"книги", "обсуждение", "вдохновение"},
				        new string[] {"кино", "эмоции", "впечатления"},
				        new string[] {"театр", "искусство", "переживание"},
				        new string[] {"концерт", "музыка", "единение"},
				        new string[] {"выставка", "творчество", "картина"},
				        new string[] {"музей", "история", "познание"},
				        new string[] {"парк", "скамейка", "отдых"},
				        new string[] {"скейтпарк", "движение", "адреналин"},
				        new string[] {"зоопарк", "животные", "радость"},
				        new string[] {"цирк", "фокус", "восторг"},
				        new string[] {"диснейленд", "сказка", "замок"},
				        new string[] {"пляж", "релакс", "солнце"},
				        new string[] {"остров", "рай", "безмятежность"},
				        new string[] {"гамак", "неспешность", "отдых"},
				        new string[] {"гадание", "тайна", "интрига"},
				        new string[] {"астрология", "звёзды", "судьба"},
				        new string[] {"сон", "восстановление", "мечты"},
				        new string[] {"благодать", "свет", "гармония"}
				        
			        };
	        
	        
			// Runs from 1 to count inclusive, so count tasks are produced; i itself is never read
			// inside the loop.
			for (var i = 1; i <= count; ++i)
	        {
	        	// Random(arr.Length) yields an index from 0 to arr.Length − 1, so any row of the
	        	// table can be chosen.
	        	var words = arr[Random(arr.Length)];
	        	// Binds the chosen row's words to the letters in a fixed order: the first word to
	        	// A, the second to B and the third to C, giving the map that CalcSets receives.
	        	var conditions = Dict(new KeyValuePair<char, string>[3] {
								Pair('A', words[0]),
								Pair('B', words[1]),
								Pair('C', words[2])    
	                            });
	        
	        
	        	// The templates, set values and letter-to-word map are all passed into CalcSets,
	        	// and its result is read through Key as the query text and Value as the page
	        	// count. The rest of this method relies only on that shape.
	        	var conditionsAND = oge08_implementation______.oge08_implementation______.GenTemplates();
				var setValues = oge08_implementation______.oge08_implementation______.GenSetsValues();
				var setsCalced = oge08_implementation______.oge08_implementation______.CalcSets(conditionsAND, setValues, conditions);
				
				// Chooses which computed query becomes the question. Only the first few positions
				// of the collection can be picked, not the whole of it.
				var removeQueryIndex = Random(0, 3);
				// The pair must be read before Remove, because its key and value are still needed
				// for the question and answer after it leaves the collection.
				var choosenQuery = setsCalced.ElementAt(removeQueryIndex);
				// Removing the chosen query keeps it out of the table rows, so the student has to
				// work out its count from the other rows instead of reading it off.
				setsCalced.Remove(choosenQuery.Key);
				
				var NL = Environment.NewLine;
				// The statement explains that "|" stands for OR and "&" for AND, then introduces
				// the table of queries and page counts. The line break is inserted through
				// Environment.NewLine inside the interpolated verbatim string.
				var queryGenerated = $@"В языке запросов поискового сервера для обозначения логической операции «ИЛИ» используется символ «|», а для обозначения логической операции «И» – символ «&».{NL}В таблице приведены запросы и количество страниц.";
				// Embeds the removed query's text in the question about how many pages it will
				// find.
				var answerIs = $"Какое количество страниц будет найдено по запросу {choosenQuery.Key}?";
				
				// The remaining query/count pairs become the table rows, each converted by
				// PairToTuple into a pair of strings. These rows are the data the student works
				// from.
				var answersToReplace = setsCalced
						.Select(kvp => oge08_implementation______.oge08_implementation______.PairToTuple(kvp))
						.ToList();
				
				// The answer is stored as the string form of the removed query's count, matching
				// the tuple's fourth string field.
				res.Add(Tuple.Create(
					queryGenerated,
					answersToReplace,
					answerIs,
					choosenQuery.Value.ToString()));
			}
	        
	        return res;
	    }
    }
}
