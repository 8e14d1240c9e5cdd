using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using PABC = PABCSystem.PABCSystem;

namespace Oge04Graphs
{
  [Oge04]
  public class Oge04TaskGenerator
  {
    public static void Noop()
    {
    }
    
    /// <summary>
    /// Алгоритм Дейкстры для нахождения кратчайшего пути в графе.
    /// </summary>
    /// <param name="graph">Граф с весами рёбер.</param>
    /// <param name="startNode">Начальная вершина.</param>
    /// <param name="endNode">Конечная вершина.</param>
    /// <param name="excludeNodes">Список вершин, не включенных в путь.</param>
    /// <returns>Кортеж вида (длина пути, путь), если путь существует, иначе (int.MaxValue, пустой путь).</returns>
    public static Tuple<int, List<char>> Dijkstra(Dictionary<Tuple<char, char>, int> graph, char startNode, char endNode, HashSet<char> excludeNodes)
    {
      var nodes = new HashSet<char>();
      foreach (var edge in graph.Keys)
      {
        nodes.Add(edge.Item1);
        nodes.Add(edge.Item2);
      }

      // Исключаем вершины excludeNodes из рассмотрения
      var remainingNodes = new HashSet<char>(nodes);
      remainingNodes.ExceptWith(excludeNodes);

      // Если начальная или конечная вершины исключены, путь не существует
      if (!remainingNodes.Contains(startNode) || !remainingNodes.Contains(endNode))
        return Tuple.Create(int.MaxValue, new List<char>());

      var distances = new Dictionary<char, int>();
      var previous = new Dictionary<char, char>();
      var unvisitedNodes = new HashSet<char>(remainingNodes);

      foreach (var node in remainingNodes) distances[node] = int.MaxValue;
      distances[startNode] = 0;

      while (unvisitedNodes.Count > 0)
      {
        // ' ' marks that no node was picked; node names are letters.
        char currentNode = ' '; // Используем ' ' вместо null для типа char
        var minDistance = int.MaxValue;

        foreach (var node in unvisitedNodes)
        {
          if (distances[node] < minDistance)
          {
            minDistance = distances[node];
            currentNode = node;
          }
        }

        // Every unvisited node left is unreachable.
        if (currentNode == ' ' || minDistance == int.MaxValue) break;
        // The end's distance is final once it is the closest unvisited node.
        if (currentNode == endNode) break;

        unvisitedNodes.Remove(currentNode);
        var neighbors = new HashSet<char>();

        // Собираем всех соседей, учитывая неориентированность графа
        foreach (var edge in graph.Keys)
        {
          if (edge.Item1 == currentNode && !excludeNodes.Contains(edge.Item2))
            neighbors.Add(edge.Item2);
          if (edge.Item2 == currentNode && !excludeNodes.Contains(edge.Item1))
            neighbors.Add(edge.Item1);
        }

        foreach (var neighbor in neighbors)
        {
          // Проверяем ребро в обоих направлениях
          var edgeKey1 = Tuple.Create(currentNode, neighbor);
          var edgeKey2 = Tuple.Create(neighbor, currentNode);
          // The neighbor came from some edge, so one of the two keys is present.
          int edgeWeight = graph.ContainsKey(edgeKey1) ? graph[edgeKey1] : graph[edgeKey2];

          // This cannot overflow: the break above ensures the current distance is finite.
          var tentativeDistance = distances[currentNode] + edgeWeight;
          if (tentativeDistance < distances[neighbor])
          {
            distances[neighbor] = tentativeDistance;
            previous[neighbor] = currentNode;
          }
        }
      }

      if (!previous.ContainsKey(endNode))
        return Tuple.Create(int.MaxValue, new List<char>());

      // Восстановление пути с ограничением по длине
      var path = new List<char>();
      var current = endNode;
      // Caps the walk back through previous at the node count. A walk that never reaches the start
      // is treated as no path.
      int remainingLength = remainingNodes.Count;

      while (current != startNode && remainingLength > 0)
      {
        path.Add(current);
        current = previous[current];
        remainingLength--;
      }

      if (remainingLength <= 0)
        return Tuple.Create(int.MaxValue, new List<char>());

      path.Add(startNode);
      path.Reverse();

      return Tuple.Create(distances[endNode], path);
    }
    
    /// <summary>
    /// Генерация случайного графа.
    /// </summary>
    /// <param name="minEdges">Минимальное количество рёбер.</param>
    /// <returns>Граф с весами рёбер.</returns>
    public static Dictionary<Tuple<char, char>, int> GenerateRandomGraph(int minEdges)
    {
      var graph = new Dictionary<Tuple<char, char>, int>();
      // Соединяем пункт A со всеми остальными пунктами
      var nodes = PABC.Arr(new char[] { 'A', 'B', 'C', 'D', 'E' });
      // Linking A to every node keeps the graph connected before random edges are added.
      for (var i = 1; i < nodes.Length; i++)
        graph.Add(Tuple.Create(nodes[0], nodes[i]), PABC.Random(1, 10));

      // Добавляем дополнительные рёбра
      while (graph.Count < minEdges)
      {
        var node1 = PABC.Random(nodes.Length);
        var node2 = PABC.Random(nodes.Length);
        // Both orders are checked so that one road never gets two weights.
        if (node1 != node2 && !graph.ContainsKey(Tuple.Create(nodes[node1], nodes[node2])) && !graph.ContainsKey(Tuple.Create(nodes[node2], nodes[node1])))
          graph.Add(Tuple.Create(nodes[node1], nodes[node2]), PABC.Random(1, 10));
      }
      return graph;
    }
    
    /// <summary>
    /// Проверка пути на соответствие минимальному количеству пунктов.
    /// </summary>
    /// <param name="graph">Граф.</param>
    /// <param name="start">Начальная вершина.</param>
    /// <param name="via">Вершина, через которую проходит путь.</param>
    /// <param name="finish">Конечная вершина.</param>
    /// <param name="minNodes">Минимальное количество пунктов в пути.</param>
    /// <returns>Кортеж вида (длина пути, путь), если путь удовлетворяет условиям, иначе (int.MaxValue, сообщение об ошибке).</returns>
    public static Tuple<int, string> FindValidPath(Dictionary<Tuple<char, char>, int> graph, char start, char via, char finish, int minNodes)
    {
      // Кратчайший первый путь может занять вершины, нужные второму: перебираем, какие из прочих вершин первому пути запрещены
      var others = graph.Keys.SelectMany(edge => new[] { edge.Item1, edge.Item2 }).Distinct().Where(node => node != start && node != via && node != finish).ToList();
      var totalLength = int.MaxValue;
      var totalPath = new List<char>();
      // Bit k of mask excludes others[k]. With others = {D, E}, masks 0..3 exclude {}, {D}, {E},
      // {D, E}.
      for (var mask = 0; mask < 1 << others.Count; mask++)
      {
        // Первый путь не должен проходить через finish
        var excludeNodes = new HashSet<char>(others.Where((node, k) => (mask >> k & 1) == 1));
        excludeNodes.Add(finish);

        // Находим первый путь: start → via (без finish)
        var firstPath = Dijkstra(graph, start, via, excludeNodes);
        var firstLength = firstPath.Item1;
        var firstNodes = firstPath.Item2;

        // Mask 0 excludes the fewest nodes. If it finds no path, no larger exclusion can, so the
        // search stops early.
        if (firstLength == int.MaxValue && mask == 0)
          return Tuple.Create(int.MaxValue, "Нет пути из " + start + " в " + via + " без прохождения через " + finish);
        if (firstLength == int.MaxValue)
          continue;

        // Исключаем вершины первого пути, кроме via, для второго пути
        var secondExcludeNodes = new HashSet<char>(firstNodes);
        secondExcludeNodes.Remove(via);
        var secondPath = Dijkstra(graph, via, finish, secondExcludeNodes);
        var secondLength = secondPath.Item1;
        var secondNodes = secondPath.Item2;

        // A tie with the best so far keeps the earlier mask's route.
        if (secondLength == int.MaxValue || firstLength + secondLength >= totalLength)
          continue;

        // Объединяем пути: start → via → finish
        totalPath = new List<char>(firstNodes);
        // Each path runs from its start to its end, so the first path ends with via.
        totalPath.RemoveAt(totalPath.Count - 1); // Убираем via из первого пути, он есть во втором
        totalPath.AddRange(secondNodes);
        totalLength = firstLength + secondLength;
      }

      if (totalLength == int.MaxValue)
        return Tuple.Create(int.MaxValue, "Нет пути из " + via + " в " + finish + " с учетом ограничений");

      // Проверяем, что в пути хотя бы minNodes пунктов
      if (totalPath.Count < minNodes)
        return Tuple.Create(int.MaxValue, "Путь содержит только " + totalPath.Count + " пункта(ов)");

      return Tuple.Create(totalLength, string.Join(" → ", totalPath));
		}
		
		public static List<Tuple<string, Dictionary<string, int>, string>> GenerateTasksOge04(int count)
		{
      var tasks = new List<Tuple<string, Dictionary<string, int>, string>>();
      var minNodes = 4;
      var nodes = PABC.Arr(new char[] { 'A', 'B', 'C', 'D', 'E' });

      for (var i = 1; i <= count;)
      {
        // Выбираем случайные начальный, конечный и через какой пункт должен пройти путь
        var sortedNodes = nodes.OrderBy(oge04_implementation______.oge04_implementation______.RandomWeight).ToList();
        var start = sortedNodes[0];
        var end = sortedNodes[1];
        var via = sortedNodes[2];

        // Генерация графа
        var graph = GenerateRandomGraph(PABC.Random(7, 9));
        var maxAttempts = 20;
        var attempt = 0;

        
        var result = FindValidPath(graph, start, via, end, minNodes);
        var length = result.Item1;
        var path = result.Item2;

        // After 20 failed graphs nothing is added. The outer loop then draws new points, since i
        // counts only added tasks.
        while (length == int.MaxValue && attempt < maxAttempts)
        {
          graph = GenerateRandomGraph(PABC.Random(7, 9));
          result = FindValidPath(graph, start, via, end, minNodes);
          length = result.Item1;
          path = result.Item2;
          attempt++;
        }

        // Формируем таблицу расстояний
        var distances = new Dictionary<string, int>();
        // The table comes from the graph the answer was computed on. Each key uses the order in
        // which its edge was stored.
        foreach (System.Collections.Generic.KeyValuePair<Tuple<char, char>, int> edge in graph)
          distances.Add(edge.Key.Item1 + "-" + edge.Key.Item2, edge.Value);

        // Формируем текст задачи
        var taskText = "Между населёнными пунктами A, B, C, D, E построены дороги, протяжённость которых приведена в таблице. " +
          "Найти кратчайший путь из пункта " + start + " в пункт " + end + " через пункт " + via + ".";

        // Формируем ответ
        if (length != int.MaxValue)
        {
          var answer = length.ToString();
          tasks.Add(Tuple.Create(taskText, distances, answer));
          i++;
				}
			}

      return tasks;
		}
	}
  
  public class Oge04Attribute : Attribute
  {
  }
}
