/*
 * Copies an object's instance fields into a SerializationInfo and back, walking from its runtime
 * type up through each base class and stopping before object. Each level handles only its own
 * declared fields, public or not, and skips fields marked NonSerialized. Both directions build
 * keys the same way, so deserializing needs data written by SerializeBaseType for the same class
 * hierarchy.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

public static class SerializationUtil
{
   public static void SerializeBaseType(object obj, SerializationInfo info, StreamingContext context)
   {
         Type objType = obj.GetType();

         SerializeBaseType(obj, objType, info, context);
   }


   private static void SerializeBaseType(object obj, Type type, SerializationInfo info, StreamingContext context)
   {
       if (type == typeof(object))
           return;

       BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
       
       FieldInfo[] memberInfos = type.GetFields(flags);
    
       foreach(var fieldInfo in memberInfos)
       {
           if (fieldInfo.IsNotSerialized) continue;

           // Prefixing the declaring type's short name keeps same-named fields at different levels
           // apart; class B : A with a field x in both gives the keys "B+x" and "A+x".
           string key = type.Name + "+" + fieldInfo.Name;

           info.AddValue(key, fieldInfo.GetValue(obj)); 
       }

       SerializeBaseType(obj, type.BaseType  , info, context);
   }

   public static void DeserializeBaseType(object obj, SerializationInfo info, StreamingContext context)
   {
       Type objType = obj.GetType();

       DeserializeBaseType(obj, objType, info, context);
   }

   private static void DeserializeBaseType(object obj, Type type, SerializationInfo info, StreamingContext context)
   {
       if (type == typeof(object))
           return;

       BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
       
       FieldInfo[] memberInfos = type.GetFields(flags);
      
       foreach(var fieldInfo in memberInfos)
       {
           if (fieldInfo.IsNotSerialized) continue;

           string key = type.Name + "+" + fieldInfo.Name;

           // SerializationInfo.GetValue throws when the key is absent, so a field with no stored
           // value stops deserialization.
           object value = info.GetValue(key, fieldInfo.FieldType);

           fieldInfo.SetValue(obj, value); 
       }

       DeserializeBaseType(obj, type.BaseType  , info, context);
   }
}
