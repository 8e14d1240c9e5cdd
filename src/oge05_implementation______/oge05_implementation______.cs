/*
 * Generates one task about an executor with two commands, where a five-step program of commands 1
 * and 2 turns a random start number from 10 to 100 into a result. Up to 100 attempts each pick
 * commands, a program and operands, then simulate the steps. The first run whose every step is
 * exact and stays within 0 to 500 is kept. One operand is then replaced by a letter, and its value
 * is returned as the answer with the text.
 */
using System;
using System.IO;
using System.Linq;
using PABC = PABCSystem.PABCSystem;
using PABCImpl = PABCSystem_implementation______.PABCSystem_implementation______;

namespace oge05_implementation______
{
  [Oge05]
  public class oge05_implementation______
  {
    public static void Noop()
    {
    }
    
    public static Tuple<string,string> GenerateTask005()
    {
      var flag = true;
      var num = PABC.Random(10,100);
      
      var program = "";
      var obtpr = -1;
      
      var comand1 = "";
      var comand2 = "";
      
      var option = "";
      
      var namem = "";
      
      var imax = 100;
      
       
      var stop = true;
      var count = 0;
      
      for (int j=1; j<=imax; j++)
      {
        var picker = new ActionPicker();
        var numerate = num;
        
        count ++;
         
        var obtprop = numerate;
        
        stop = true;
        
        var spisok = PABC.Arr(new Tuple<char,string>[]
        {
        Tuple.Create('+',  "прибавить"),
        Tuple.Create('-',  "вычесть"),
        Tuple.Create('*',  "умножить на"),
        Tuple.Create('/',  "разделить на"),
        Tuple.Create('^',  "возвести в квадрат"),
        Tuple.Create('√',  "извлечь квадратный корень")
        });
        
        // One command is drawn from each of two slices of spisok, and the pair is then shuffled to
        // decide which becomes command 1.
        var listt = new Tuple<char,string>[2]
        {
          PABCImpl.Shuffle(PABCImpl.SystemSlice(spisok, 1, int.MaxValue, 2, 1)).First(),
          PABCImpl.Shuffle(PABCImpl.SystemSlice(spisok, 2, 2, int.MaxValue, 1)).First()
        };
        picker.actions2 = PABCImpl.Shuffle(listt);
        
        var c1 = picker.actions2[0];
        var c2 = picker.actions2[1];
        
        // Of the 32 five-character strings over 1 and 2, only those without 111 or 222 remain, and
        // one is picked at random, for example 12212.
        var progg = PABCImpl.Shuffle(PABCImpl.CartesianPower(new char[2] { '1', '2' }, 5).Where(HasNoTripleRepeat).Select(JoinChars).ToArray()).First();
        
        var chislo_rab = PABC.InternalRange(1,2).Select(picker.PickRandomValue).ToArray();
        
        for (int step=1; step<=5; step++)
        {
          // A 1 in the program runs command 1 with operand chislo_rab[0], and a 2 runs command 2
          // with chislo_rab[1].
          var c = progg[step-1] == '1' ? c1.Item1 : c2.Item1;
          var chislo = progg[step-1] == '1' ? chislo_rab[0] : chislo_rab[1];
          
          switch (c)
          {
            case '+':
              obtprop += chislo;
              break;
            case '-':
              obtprop -= chislo;
              break;
            case '*':
              obtprop *= chislo;
              break;
            case '/':
              // Only exact division is allowed; the inner break leaves just the switch, and the
              // stop check below ends the run.
              if (obtprop % chislo != 0)
              {
                stop = false;
                break;
              }
              else
              {
                obtprop /= chislo;
              }
              break;
            case '^':
              // Squaring ignores the operand, so 12 becomes 144.
              obtprop *= obtprop;
              break;
            case '√':
              // The root must be whole, so 49 gives 7 while 50 rejects the run.
              if (PABC.Frac(Math.Pow(obtprop,0.5)) != 0)
              {
                stop = false;
                break;
              }
              else
              {
                obtprop = (int)Math.Pow(obtprop,0.5);
              }
              break;                    
          }
          
          if (!stop)
            break;
          
          // Any intermediate value below 0 or above 500 rejects the run, for example 24 squared is
          // 576.
          if (obtprop<0 || obtprop>500)
          {
            stop = false;
            break;
          }
        }
        
        if (stop)
        {
          program = progg;
          obtpr = obtprop;
          
          var record = new string[2] { "", "" };
          
          // Squaring and root take no operand, so their slot stays empty and is never chosen to be
          // hidden.
          record[0] = !PABC.@in(c1.Item1.ToString(), "^√")? chislo_rab[0].ToString() : "";
          record[1] = !PABC.@in(c2.Item1.ToString(), "^√")? chislo_rab[1].ToString() : "";
          
          var rand_chislo = PABC.Random(0,1);
          
          while (record[rand_chislo] == "")
          {
            rand_chislo = PABC.Random(0,1);
          }
          
          // If the hidden operand belongs to a multiply or divide command used more than twice,
          // this run is rejected and the loop moves to the next attempt.
          if ((rand_chislo==0 && flag &&
          PABC.@in(c1.Item1.ToString(), "*/") && PABCImpl.CountOf(program,'1')>2) ||
          (rand_chislo==1 && flag &&
          PABC.@in(c2.Item1.ToString(), "*/") && PABCImpl.CountOf(program,'2')>2))
          {
            stop = false;
            continue;
          }
          else
          {
            option = record[rand_chislo];
            namem = new char[10]{
            'd','f','g','q','r',
            's','u','v','z','x'}.ToArray()[PABC.Random(0,9)].ToString();
            record[rand_chislo] = namem;
            comand1 = $"1) {c1.Item2} {record[0]}";
            comand2 = $"2) {c2.Item2} {record[1]}";
            
            break;
          }
        }
      }
      
      // The executor's name is a random Greek letter name in upper case; the index range comes
      // from the second array's length of 17.
      var name_ispolnitel = new string[17]
      {
        "мю", "ню", "пи","кси","тау","пси","бета",
        "тета","йота","альфа","гамма","сигма","дельта",
        "лямбда","эпсилон","омикрон","ипсилон"
      }[PABC.Random(new string[17]
      {
        "мю", "ню", "пи","кси","тау","пси","бета",
        "тета","йота","альфа","гамма","сигма","дельта",
        "лямбда","эпсилон","омикрон","ипсилон"
      }.Length
      )].ToUpper();
      
      var line = System.Environment.NewLine;
      
      var task_text = $"У исполнителя {name_ispolnitel} две команды." + line;
      

      task_text += $"{comand1}" + line;
      task_text += $"{comand2}" + line;
      
      task_text += $"Где {namem} неизвестное натуральное число." + line;
      task_text += $"Программа для исполнителя {name_ispolnitel} – это последовательность " +
      "номеров команд 1 и 2." + line +
      $"Известно, что программа {program} " +
      $"переводит число {num} в число {obtpr}. " +
      $"Определите значение {namem}.";
      
      // The answer is the hidden operand's original value as text.
      return Tuple.Create(task_text,option);
    }
    
    /// <summary>
    /// True when the joined string contains neither 111 nor 222.
    /// </summary>
    public static bool HasNoTripleRepeat(char[] numbers)
    {
      return !PABC.@in("111", PABCImpl.JoinToString(numbers))&&!PABC.@in("222", PABCImpl.JoinToString(numbers));
    }
    
    public static string JoinChars(char[] numbers)
    {
      string result = "";
      result = PABCImpl.JoinToString(numbers);
      return result;
    }
  }
  
  public class Oge05Attribute : Attribute
  {
  }
}
